// Stand-in for DevExpress XPO mapping attributes: read by the metadata (XPClassInfo/XPMemberInfo) to map classes to tables.
using System;

namespace DevExpress.Xpo
{
    /// <summary>On a class: "Schema.Table"; on a member or private field: the column name.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
    public sealed class NonPersistentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute() { }
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public AssociationAttribute(Type elementType) { ElementType = elementType; }
        public string Name { get; }
        public Type ElementType { get; }
        public bool UseAssociationNameAsIntermediateTableName { get; set; }
    }

    /// <summary>Members of an aggregated collection or reference are saved and deleted with their owner.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
        public string AliasExpression { get; }
        public string Criteria => AliasExpression;
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        public const string DefaultFieldName = "OptimisticLockField";

        public OptimisticLockingAttribute() : this(true) { }
        public OptimisticLockingAttribute(bool enabled) : this(DefaultFieldName, enabled) { }
        public OptimisticLockingAttribute(string fieldName) : this(fieldName, true) { }

        public OptimisticLockingAttribute(string fieldName, bool enabled)
        {
            FieldName = string.IsNullOrEmpty(fieldName) ? DefaultFieldName : fieldName;
            Enabled = enabled;
        }

        public bool Enabled { get; set; }
        public string FieldName { get; }
    }

    public enum MapInheritanceType { ParentTable, OwnTable }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceAttribute(MapInheritanceType mapType) { MapType = mapType; }
        public MapInheritanceType MapType { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ValueConverterAttribute : Attribute
    {
        public ValueConverterAttribute(Type converterType) { ConverterType = converterType; }
        public Type ConverterType { get; }
        public Metadata.ValueConverter Converter => (Metadata.ValueConverter)Activator.CreateInstance(ConverterType);
    }

    /// <summary>The member's value that is written to the database as NULL (and read back from NULL).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NullValueAttribute : Attribute
    {
        public NullValueAttribute(object value) { Value = value; }
        public NullValueAttribute(string value) { Value = value; }
        public NullValueAttribute(int value) { Value = value; }
        public NullValueAttribute(long value) { Value = value; }
        public NullValueAttribute(bool value) { Value = value; }
        public NullValueAttribute(double value) { Value = value; }
        public object Value { get; }
    }

    /// <summary>The member is loaded on first access instead of with its object.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class DelayedAttribute : Attribute
    {
        public DelayedAttribute() { }
        public DelayedAttribute(bool updateModifiedOnly) { UpdateModifiedOnly = updateModifiedOnly; }
        public DelayedAttribute(string fieldName) { FieldName = fieldName; }
        public DelayedAttribute(string fieldName, bool updateModifiedOnly) { FieldName = fieldName; UpdateModifiedOnly = updateModifiedOnly; }
        public DelayedAttribute(string fieldName, string groupName) { FieldName = fieldName; GroupName = groupName; }
        public string FieldName { get; }
        public string GroupName { get; }
        public bool UpdateModifiedOnly { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute() : this(true) { }
        public MemberDesignTimeVisibilityAttribute(bool isVisible) { IsVisible = isVisible; }
        public bool IsVisible { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class DisplayNameAttribute : System.ComponentModel.DisplayNameAttribute
    {
        public DisplayNameAttribute() { }
        public DisplayNameAttribute(string displayName) : base(displayName) { }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }
}
