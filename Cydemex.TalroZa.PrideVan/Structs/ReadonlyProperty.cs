/*
 * Wraps a value together with a read-only flag that callers can test. The flag is only stored:
 * Value stays settable whatever ReadOnly says. Implicit conversions let a wrapper stand in for T
 * and a T stand in for a wrapper.
 */
namespace Cydemex.TalroZa.PrideVan.Structs
{
    [System.Serializable]
    public class ReadonlyProperty<T>
    {
        private T m_value;
        private bool m_readonly;

        public ReadonlyProperty(T value, bool isreadonly)
        {
            m_value = value;
            m_readonly = isreadonly;
        }

        public T Value
        {
            get{ return m_value; }
            set{ m_value = value; }
        }
        
        public bool ReadOnly
        {
            get{ return m_readonly; }
            set { m_readonly = value; }
        }

        public override string ToString()
        {
            // Null values give an empty string instead of throwing.
            if (Value != null)
            {
                return Value.ToString();
            }

            return "";
        }

        public void SetReadonly(bool value)
        {
            this.ReadOnly = value;
        }

        public static implicit operator T(ReadonlyProperty<T> item)
        {
            // A null wrapper throws NullReferenceException here.
            return item.Value;
        }

        /// <summary>
        /// For value types the boxed value is never null, so the flag is false; for example,
        /// converting a null string gives ReadOnly true.
        /// </summary>
        public static implicit operator ReadonlyProperty<T>(T value)
        {
            // will return IsReadonly false except for null's
            return new ReadonlyProperty<T>(value, null == (object)value);
        }
    }
}
