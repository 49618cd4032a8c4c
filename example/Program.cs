/*
 * Builds a Player whose public fields carry inspector attributes, prints its class descriptor,
 * then prints each field's value and every attribute on it. Attributes that implement
 * IRuntimeAttribute and name a method are resolved by binding that method to the player and
 * invoking it. HealthHelp, Classes and IsDead are reached only through those names. Show turns
 * each result into text.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace AdvancedInspector.Example
{
    /// <summary>
    /// A game script carrying the attributes.
    /// </summary>
    [Descriptor("Player", "The player's settings.", "", 0.2f, 0.6f, 1f)]
    public class Player
    {
        public enum Page { General, Advanced }

        #region Methods

        /// <summary>
        /// Named by the Help attribute on armor. With the defaults, health 10 is below armor 20, so
        /// the result is a Warning reading health 10 against armor 20.
        /// </summary>
        public HelpAttribute HealthHelp()
        {
            HelpType type = health < armor ? HelpType.Warning : HelpType.Info;
            return new HelpAttribute(type, "health " + health + " against armor " + armor);
        }

        public IList Classes()
        {
            return new[] { "Knight", "Archer", "Mage" };
        }

        /// <summary>
        /// Named by ReadOnly on savePath; it returns false while health stays above zero, as with
        /// the default 10.
        /// </summary>
        public bool IsDead()
        {
            return health <= 0;
        }

        #endregion

        #region Fields

        [Group("Stats", 1), Tab(Page.General), Space(4)]
        public int health = 10;

        [Group("Stats", 1), Tab(Page.General), Help("HealthHelp")]
        public int armor = 20;

        [Restrict("Classes", true), Tab(Page.Advanced)]
        public string characterClass = "Knight";

        [ReadOnly("IsDead"), TextField(TextFieldType.File, "Select Save...", "Saves", "sav")]
        public string savePath = "Saves/player.sav";

        #endregion
    }

    /// <summary>
    /// Does an inspector's part: reads the attributes off a Player and resolves the runtime ones.
    /// </summary>
    public static class Program
    {
        #region Methods

        public static void Main()
        {
            Player player = new Player();
            DescriptorAttribute descriptor = DescriptorAttribute.GetDescriptor(player.GetType());
            Console.WriteLine("Descriptor " + Show(descriptor));

            foreach (FieldInfo field in player.GetType().GetFields())
            {
                Console.WriteLine(field.Name + " = " + field.GetValue(player));
                foreach (Attribute attribute in field.GetCustomAttributes())
                {
                    Console.WriteLine("  " + Show(attribute));
                    IRuntimeAttribute runtime = attribute as IRuntimeAttribute;
                    // Attributes built from delegates carry an empty MethodName and are skipped,
                    // since there is no name to look up.
                    if (runtime != null && runtime.MethodName != string.Empty)
                    {
                        // Template gives the delegate type. The named method must be a
                        // parameterless instance method matching it, because CreateDelegate throws
                        // when it cannot bind.
                        object result = Delegate.CreateDelegate(runtime.Template, player, runtime.MethodName).DynamicInvoke();
                        Console.WriteLine("    " + runtime.MethodName + "() returned " + Show(result));
                    }
                }
            }
        }

        /// <summary>
        /// An attribute as its name and settings, a list as its items, a color as its components.
        /// </summary>
        static string Show(object value)
        {
            if (value is Attribute)
            {
                // TypeId, inherited from Attribute, and the Template and Delegates values are left
                // out. Other property values go back through Show, so a Color setting prints as
                // rgba.
                string[] settings = value.GetType().GetProperties()
                    .Where(p => p.Name != "TypeId" && p.Name != "Template" && p.Name != "Delegates")
                    .Select(p => p.Name + "=" + Show(p.GetValue(value)))
                    .ToArray();
                return value.GetType().Name.Replace("Attribute", "") + "(" + string.Join(", ", settings) + ")";
            }
            if (value is Color)
            {
                Color color = (Color)value;
                return "rgba(" + color.r + ", " + color.g + ", " + color.b + ", " + color.a + ")";
            }
            if (value is IList && !(value is string))
            {
                // Items are joined with their own ToString and not passed back through Show, so
                // Classes prints as [Knight, Archer, Mage] without quotes.
                return "[" + string.Join(", ", ((IList)value).Cast<object>()) + "]";
            }

            return value == null ? "null" : value is string ? "\"" + value + "\"" : value.ToString();
        }

        #endregion
    }
}
