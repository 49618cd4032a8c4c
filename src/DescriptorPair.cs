/*
 * Couples an arbitrary value with its DescriptorAttribute and defines equality by the value alone,
 * so pairs can be compared, searched or hashed by what they hold. Equals, GetHashCode and the ==
 * and != operators agree on this, and the descriptor never takes part.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Descriptor Pair
    /// </summary>
    public class DescriptorPair
    {
        #region Constructor

        /// <summary>
        /// Value may be null; a null value equals only another null value.
        /// </summary>
        public DescriptorPair(object value, DescriptorAttribute descriptor)
        {
            this.value = value;
            this.descriptor = descriptor;
        }

        #endregion

        #region Properties

        public object Value
        {
            get { return value; }
        }

        public DescriptorAttribute Descriptor
        {
            get { return descriptor; }
        }

        #endregion

        #region Base methods

        public override bool Equals(object obj)
        {
            DescriptorPair item = obj as DescriptorPair;
            if (item == null)
            {
                return false;
            }

            // object.Equals handles null on either side and otherwise calls the value's own
            // Equals. For example, pairs (3, descA) and (3, descB) are equal.
            return object.Equals(this.Value, item.Value);
        }

        public override int GetHashCode()
        {
            // Hashes only the value, so pairs that are equal by value share a hash; a null value
            // hashes to 0.
            return this.Value == null ? 0 : this.Value.GetHashCode();
        }

        public static bool operator ==(DescriptorPair a, DescriptorPair b)
        {
            // The same reference, including both null, counts as equal. The casts to object below
            // keep the null checks from calling this operator again.
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(DescriptorPair a, DescriptorPair b)
        {
            return !(a == b);
        }

        #endregion

        #region Fields

        object value;
        DescriptorAttribute descriptor;

        #endregion
    }
}
