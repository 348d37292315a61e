// Stand-in for the ERP host's object-store mapping attributes (Sage.ObjectStore.Builder): the table a
// persistent object or view reads, and the table/column behind each of its fields.
using System;

namespace Sage.ObjectStore.Builder
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class PersistentObjectAttribute : Attribute
    {
        public string TableName { get; set; }
        public string Name { get; set; }

        public PersistentObjectAttribute()
        {
        }

        public PersistentObjectAttribute(string tableName)
        {
            TableName = tableName;
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public class MetaDataFieldAttribute : Attribute
    {
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string FieldPropertyName { get; set; }
        public bool IsIndexed { get; set; }
        public bool IsUnique { get; set; }
        public bool IsTransient { get; set; }
        public bool IsNullable { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsOpLock { get; set; }
        public int Size { get; set; }
        public System.Data.DbType DbType { get; set; }
        public string Alias { get; set; }
        public string Name { get; set; }
        public int Precision { get; set; }
        public int Scale { get; set; }
        public bool Group { get; set; }
        public bool IsExpression { get; set; }
    }

    /// <summary>Marks a field computed from an expression; ExpressionID names the expression node at its root.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ExpressionAttribute : Attribute
    {
        public string ExpressionName { get; set; }
        public string ExpressionID { get; set; }
    }

    /// <summary>An expression node that reads a column of the row.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class FieldExpressionAttribute : Attribute
    {
        public string ID { get; set; }
        public string FieldName { get; set; }
    }

    /// <summary>An expression node combining two other nodes.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class BinaryExpressionAttribute : Attribute
    {
        public string ID { get; set; }
        public string LeftParameterID { get; set; }
        public string RightParameterID { get; set; }
        public Sage.Common.Expressions.BinaryExpressionOperator Operator { get; set; }
    }
}
