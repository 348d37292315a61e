// Stand-in for the ERP host's data types (Sage.Common.Data): record keys, filter operators, join types,
// paging. Only the members the parts call.
using System;

namespace Sage.Common.Data
{
    /// <summary>A record's key: the value of its table's identity column.</summary>
    [Serializable]
    public class DbKey : IComparable
    {
        private readonly long _value;

        /// <summary>The key of no record.</summary>
        public static readonly DbKey Null = new DbKey(0);

        public DbKey(long value)
        {
            _value = value;
        }

        public long GetInt64()
        {
            return _value;
        }

        public int GetInt32()
        {
            return (int)_value;
        }

        public bool IsValid
        {
            get { return _value > 0; }
        }

        public bool IsNull
        {
            get { return _value == 0; }
        }

        public long Value
        {
            get { return _value; }
        }

        public DbKey GetDbKey()
        {
            return this;
        }

        public static implicit operator DbKey(long value)
        {
            return new DbKey(value);
        }

        public static implicit operator DbKey(int value)
        {
            return new DbKey(value);
        }

        public static explicit operator DbKey(string value)
        {
            return new DbKey(string.IsNullOrEmpty(value) ? 0 : long.Parse(value));
        }

        public static implicit operator long(DbKey key)
        {
            return key == null ? 0 : key._value;
        }

        public static bool operator ==(DbKey a, DbKey b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return a._value == b._value;
        }

        public static bool operator !=(DbKey a, DbKey b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            var other = obj as DbKey;
            return !ReferenceEquals(other, null) && other._value == _value;
        }

        public override int GetHashCode()
        {
            return _value.GetHashCode();
        }

        public int CompareTo(object obj)
        {
            return _value.CompareTo(obj is DbKey ? ((DbKey)obj)._value : Convert.ToInt64(obj));
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }

    public enum FilterOperator
    {
        EqualTo,
        NotEqualTo,
        GreaterThan,
        GreaterThanOrEqualTo,
        LessThan,
        LessThanOrEqualTo,
        Like,
        NotLike,
        IsNull,
        IsNotNull,
        // Other names the parts use for the same operators.
        Equal = EqualTo,
        Equals = EqualTo,
        NotEqual = NotEqualTo,
        NotEquals = NotEqualTo,
        GreaterThanOrEquals = GreaterThanOrEqualTo,
        LessThanOrEquals = LessThanOrEqualTo,
        GreaterThanOrEqual = GreaterThanOrEqualTo,
        GreaterThanEqualTo = GreaterThanOrEqualTo,
        LessThanOrEqual = LessThanOrEqualTo,
        LessThanEqualTo = LessThanOrEqualTo,
    }

    public enum JoinType
    {
        Inner,
        LeftOuter,
        RightOuter,
        Left = LeftOuter,
        LeftJoin = LeftOuter,
        InnerJoin = Inner,
        RightInclusive = Inner,
    }

    public enum AllowPagingType
    {
        None,
        OnServer,
        OnClient,
        OnServerOrClient
    }
}
