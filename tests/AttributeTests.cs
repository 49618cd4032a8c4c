/*
 * Checks the inspector attributes by reading them through reflection off nested sample types that
 * exist only to carry them. The tests cover class settings seen through subclasses, and member
 * settings with given arguments compared against defaults. They also cover which markers implement
 * IListAttribute, runtime attributes resolved by binding their named method to an instance or
 * holding a given delegate, and descriptor lookup. The last tests check DescriptorPair equality
 * and TabAttribute rejecting a non-enum value. Get reads one attribute off a Members field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace AdvancedInspector.Tests
{
    public class AttributeTests
    {
        #region Samples

        public enum Page { First, Second }

        [AdvancedInspector(InspectDefaultItems = true), Expandable(true)]
        public class Script
        {
        }

        public class DerivedScript : Script
        {
        }

        /// <summary>
        /// Passing false is shown below to clear both ShowScript and InspectDefaultItems.
        /// </summary>
        [AdvancedInspector(false)]
        public class HiddenScript
        {
        }

        public class Members
        {
            /// <summary>
            /// Every attribute here gets explicit arguments. The two Help attributes mean Help may
            /// appear more than once on a member.
            /// </summary>
            [Angle(15f), Size(3), Space(2, Before = 1), Style("box", false), Group("Stats", "frame", 2), Tab(Page.Second)]
            [TextField(TextFieldType.File, "Pick", "Assets", "png"), FieldEditor("ColorEditor")]
            [Help(HelpType.Warning, "Careful", Position = HelpPosition.Before), Help(HelpType.Info, "Note")]
            public float Given;

            /// <summary>
            /// Minimal arguments, so the test sees each attribute's defaults.
            /// </summary>
            [Angle, Size(false), Space, Style("label"), Group("Misc"), TextField(TextFieldType.Folder), Help("Advise")]
            public float Defaults;

            /// <summary>
            /// A collection field mixing markers that implement IListAttribute with ones that do
            /// not.
            /// </summary>
            [Bypass, CreateDerived, DisplayAsParent, DontAllowSceneObject, MaskedEnum, Space, Group("Marks")]
            public int[] Marked;
        }

        /// <summary>
        /// Each attributed field names one parameterless method of this class. The return types
        /// differ, so each attribute's Template must match its own method.
        /// </summary>
        public class Runtime
        {
            [CollectionConstructor("NewItem")] public List<int> Items;
            [Descriptor("Describe")] public int Described;
            [Help("Advise")] public int Helped;
            [ReadOnly("IsLocked")] public int Locked;
            [Restrict("Choices")] public int Restricted;
            [RuntimeResolve("ResolveType")] public object Resolved;

            public object NewItem() { return 7; }
            public DescriptorAttribute Describe() { return new DescriptorAttribute("Described", "From a method"); }
            /// <summary>
            /// Reads instance state, so the message is Locked: True while locked holds its default,
            /// bool printing as True.
            /// </summary>
            public HelpAttribute Advise() { return new HelpAttribute(HelpType.Error, "Locked: " + this.locked); }
            public bool IsLocked() { return this.locked; }
            public IList Choices() { return new[] { 1, 2, 3 }; }
            public Type ResolveType() { return typeof(string); }

            public bool locked = true;
        }

        /// <summary>
        /// The three floats become the Color's r, g and b, with alpha 1. Named, given no colour,
        /// ends with alpha 0.
        /// </summary>
        [Descriptor("Base", "The base", "http://localhost/base", 1f, 0.5f, 0f)]
        public class Described
        {
        }

        public class DescribedChild : Described
        {
        }

        [Descriptor("Named", "No colour")]
        public class Named
        {
        }

        public class Plain
        {
        }

        #endregion

        /// <summary>
        /// GetCustomAttribute&lt;T&gt; throws AmbiguousMatchException when more than one T is
        /// present, so the doubled Help on Given is read with GetCustomAttributes instead.
        /// </summary>
        static T Get<T>(string member) where T : Attribute
        {
            return typeof(Members).GetField(member).GetCustomAttribute<T>();
        }

        [Fact]
        public void ClassSettingsAreReadOffTheClassAndItsSubclasses()
        {
            // DerivedScript has no attributes of its own; the inherit flag lets the lookup reach
            // Script's.
            AdvancedInspectorAttribute shown = typeof(DerivedScript).GetCustomAttribute<AdvancedInspectorAttribute>(true);
            // ShowScript was never set on Script, so true is its default there.
            Assert.True(shown.ShowScript);
            Assert.True(shown.InspectDefaultItems);

            AdvancedInspectorAttribute hidden = typeof(HiddenScript).GetCustomAttribute<AdvancedInspectorAttribute>(true);
            Assert.False(hidden.ShowScript);
            Assert.False(hidden.InspectDefaultItems);

            Assert.True(typeof(DerivedScript).GetCustomAttribute<ExpandableAttribute>(true).Expanded);
        }

        [Fact]
        public void MemberSettingsHoldWhatWasGivenElseTheirDefaults()
        {
            Assert.Equal(15f, Get<AngleAttribute>("Given").Snap);
            Assert.Equal(3, Get<SizeAttribute>("Given").Size);
            Assert.Equal(2, Get<SpaceAttribute>("Given").After);
            // Before comes from the named property and After from the constructor argument.
            Assert.Equal(1, Get<SpaceAttribute>("Given").Before);
            Assert.Equal("box", Get<StyleAttribute>("Given").Style);
            Assert.False(Get<StyleAttribute>("Given").Label);
            GroupAttribute group = Get<GroupAttribute>("Given");
            Assert.Equal(("Stats", "frame", 2), (group.Name, group.Style, group.Priority));
            Assert.Equal(Page.Second, Get<TabAttribute>("Given").Tab);
            TextFieldAttribute text = Get<TextFieldAttribute>("Given");
            Assert.Equal((TextFieldType.File, "Pick", "Assets", "png"), (text.Type, text.Title, text.Path, text.Extension));
            Assert.Equal("ColorEditor", Get<FieldEditorAttribute>("Given").Type);
            // Sorting by Type puts Info before Warning by enum order. The Position not given falls
            // back to After.
            HelpAttribute[] helps = typeof(Members).GetField("Given").GetCustomAttributes<HelpAttribute>().OrderBy(h => h.Type).ToArray();
            Assert.Equal(2, helps.Length);
            Assert.Equal((HelpType.Info, "Note", HelpPosition.After), (helps[0].Type, helps[0].Message, helps[0].Position));
            Assert.Equal((HelpType.Warning, "Careful", HelpPosition.Before), (helps[1].Type, helps[1].Message, helps[1].Position));

            // -1 marks an unset snap and an unset size.
            Assert.Equal(-1f, Get<AngleAttribute>("Defaults").Snap);
            Assert.Equal(-1, Get<SizeAttribute>("Defaults").Size);
            // Size(false) turns sorting off, while Size(3) leaves it on.
            Assert.False(Get<SizeAttribute>("Defaults").Sortable);
            Assert.True(Get<SizeAttribute>("Given").Sortable);
            Assert.Equal(0, Get<SpaceAttribute>("Defaults").After + Get<SpaceAttribute>("Defaults").Before);
            Assert.True(Get<StyleAttribute>("Defaults").Label);
            group = Get<GroupAttribute>("Defaults");
            // A group named alone has an empty style, priority 0 and is expandable.
            Assert.Equal((string.Empty, 0, true), (group.Style, group.Priority, group.Expandable));
            text = Get<TextFieldAttribute>("Defaults");
            Assert.Equal(("Select Path...", string.Empty, string.Empty), (text.Title, text.Path, text.Extension));
            HelpAttribute named = Get<HelpAttribute>("Defaults");
            // A Help given only a method name leaves Type at None and Message null until the
            // method supplies them.
            Assert.Equal(("Advise", HelpType.None, (string)null), (named.MethodName, named.Type, named.Message));
        }

        [Fact]
        public void MarkersAreFoundAndListAttributesToldApart()
        {
            object[] attributes = typeof(Members).GetField("Marked").GetCustomAttributes(true);
            Type[] list = attributes.OfType<IListAttribute>().Select(a => a.GetType()).OrderBy(t => t.Name).ToArray();
            Type[] other = attributes.Where(a => !(a is IListAttribute)).Select(a => a.GetType()).OrderBy(t => t.Name).ToArray();

            // Both arrays are sorted by type name, so the check does not depend on attribute
            // order.
            Assert.Equal(new[] { typeof(BypassAttribute), typeof(CreateDerivedAttribute), typeof(DontAllowSceneObjectAttribute), typeof(MaskedEnumAttribute) }, list);
            Assert.Equal(new[] { typeof(DisplayAsParentAttribute), typeof(GroupAttribute), typeof(SpaceAttribute) }, other);
        }

        [Fact]
        public void RuntimeAttributesResolveTheirMethodOrHoldTheirDelegate()
        {
            Runtime instance = new Runtime();
            Dictionary<string, object> results = new Dictionary<string, object>();
            // locked carries no attribute, and Single fails if a field has anything but one
            // runtime attribute.
            foreach (FieldInfo field in typeof(Runtime).GetFields().Where(f => f.Name != "locked"))
            {
                IRuntimeAttribute attribute = field.GetCustomAttributes().OfType<IRuntimeAttribute>().Single();
                // Each result comes back boxed as object. For example, Items holds the 7 from
                // NewItem.
                results[field.Name] = Delegate.CreateDelegate(attribute.Template, instance, attribute.MethodName).DynamicInvoke();
            }

            Assert.Equal(6, results.Count);
            Assert.Equal(7, results["Items"]);
            Assert.Equal("Described", ((DescriptorAttribute)results["Described"]).Name);
            Assert.Equal("Locked: True", ((HelpAttribute)results["Helped"]).Message);
            Assert.Equal(true, results["Locked"]);
            Assert.Equal(new[] { 1, 2, 3 }, (IList)results["Restricted"]);
            Assert.Equal(typeof(string), results["Resolved"]);

            Func<bool> method = instance.IsLocked;
            // All five attributes accept the same Func<bool>, whatever the method is for.
            IRuntimeAttribute[] given = { new CollectionConstructorAttribute(method), new HelpAttribute(method), new ReadOnlyAttribute(method), new RestrictAttribute(method, true), new RuntimeResolveAttribute(method) };
            Assert.All(given, a => Assert.Equal(new Delegate[] { method }, a.Delegates));
            // A delegate-built attribute has an empty MethodName, which is how the example program
            // tells it apart.
            Assert.All(given, a => Assert.Equal(string.Empty, a.MethodName));
        }

        [Fact]
        public void DescriptorsAreLookedUpThroughTheBaseClassAndInOrder()
        {
            DescriptorAttribute own = DescriptorAttribute.GetDescriptor(typeof(Described));
            Assert.Equal(("Base", "The base", "http://localhost/base"), (own.Name, own.Description, own.URL));
            // DescribedChild has no descriptor of its own, so the lookup falls through to
            // Described's.
            Assert.Equal("Base", DescriptorAttribute.GetDescriptor(typeof(DescribedChild)).Name);
            // A type with no descriptor anywhere in its chain yields null.
            Assert.Null(DescriptorAttribute.GetDescriptor(typeof(Plain)));

            List<DescriptorAttribute> all = DescriptorAttribute.GetDescriptors(new List<Type> { typeof(Named), typeof(Plain), typeof(DescribedChild) });
            // Results keep input order, with a null slot for Plain, so indexes line up with the
            // list passed in.
            Assert.Equal(new[] { "Named", null, "Base" }, all.Select(d => d == null ? null : d.Name));

            Assert.Equal((1f, 0.5f, 0f, 1f), (own.Color.r, own.Color.g, own.Color.b, own.Color.a));
            Assert.Equal(0f, all[0].Color.a);
        }

        [Fact]
        public void DescriptorPairsAreEqualByValue()
        {
            DescriptorPair one = new DescriptorPair(5, new DescriptorAttribute("One", string.Empty));
            DescriptorPair five = new DescriptorPair(5, null);
            DescriptorPair none = new DescriptorPair(null, null);

            // Pairs compare by their value alone: one and five hold different descriptors yet are
            // equal.
            Assert.True(one == five);
            Assert.False(one != five);
            Assert.False(none.Equals(one));
            Assert.False(one.Equals(none));
            // Both values are null here, so the pairs are equal even though only one holds a
            // descriptor.
            Assert.True(none.Equals(new DescriptorPair(null, one.Descriptor)));
            Assert.False(one == null);
            // The operators accept null on either side, and two nulls are equal.
            Assert.True((DescriptorPair)null == null);
            Assert.True(one != null);
            // The set keeps one entry, so equal pairs hash alike.
            Assert.Single(new HashSet<DescriptorPair> { one, five });
        }

        [Fact]
        public void TabRejectsAValueThatIsNotAnEnum()
        {
            // An int is passed where an enum value is expected, and the constructor throws
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() => new TabAttribute(3));
        }
    }
}
