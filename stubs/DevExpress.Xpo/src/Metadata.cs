// Stand-in for the DevExpress XPO attributes and class metadata (DevExpress.Xpo, DevExpress.Xpo.Metadata):
// the mapping attributes the persistent classes carry, and XPDictionary/XPClassInfo/XPMemberInfo read
// from them by reflection. Written from the VeldaLin callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PersistentAttribute : Attribute {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NonPersistentAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute {
        public const int Unlimited = -1;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IndexedAttribute : Attribute {
        public string Name { get; set; }
        public bool Unique { get; set; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AssociationAttribute : Attribute {
        public AssociationAttribute() { }
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(Type elementType) { ElementType = elementType; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public string Name { get; }
        public Type ElementType { get; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute { }
}

namespace DevExpress.Xpo.Metadata {
    public class XPMemberInfo {
        internal XPMemberInfo(XPClassInfo owner, PropertyInfo property) {
            Owner = owner; Property = property; Name = property.Name;
            var persistent = property.GetCustomAttribute<PersistentAttribute>();
            MappingField = persistent?.MapTo ?? property.Name;
            var key = property.GetCustomAttribute<KeyAttribute>();
            IsKey = key != null; IsAutoGenerate = key?.AutoGenerate ?? false;
            Size = property.GetCustomAttribute<SizeAttribute>()?.Size ?? 100;
            IsIndexed = property.GetCustomAttribute<IndexedAttribute>() != null;
            IsAggregated = property.GetCustomAttribute<AggregatedAttribute>() != null;
            var association = property.GetCustomAttribute<AssociationAttribute>();
            AssociationName = association == null ? null : association.Name ?? "";
            IsCollection = association != null && property.PropertyType.IsGenericType && typeof(XPBaseCollection).IsAssignableFrom(property.PropertyType);
            if (IsCollection) CollectionElementType = association.ElementType ?? property.PropertyType.GetGenericArguments()[0];
            IsPersistent = !IsCollection && property.GetCustomAttribute<NonPersistentAttribute>() == null && property.GetIndexParameters().Length == 0
                && (persistent != null || property.CanWrite) && XPDictionary.IsStorable(property.PropertyType);
        }
        internal PropertyInfo Property { get; }
        public XPClassInfo Owner { get; }
        public string Name { get; }
        public string MappingField { get; }
        public Type MemberType => Property.PropertyType;
        public bool IsKey { get; }
        public bool IsAutoGenerate { get; }
        public int Size { get; }
        public bool IsIndexed { get; }
        public bool IsAggregated { get; }
        public bool IsPersistent { get; }
        public bool IsCollection { get; }
        public bool IsAssociation => AssociationName != null;
        internal string AssociationName { get; }
        internal Type CollectionElementType { get; }
        public XPClassInfo ReferenceType => typeof(PersistentBase).IsAssignableFrom(MemberType) ? Owner.Dictionary.GetClassInfo(MemberType) : null;
        public object GetValue(object theObject) { return Property.GetValue(theObject); }
        public void SetValue(object theObject, object value) { if (Property.CanWrite) Property.SetValue(theObject, value); }
        /// <summary>For a collection member: the reference member of the element class that points back.</summary>
        internal XPMemberInfo GetAssociatedMember() {
            var element = Owner.Dictionary.GetClassInfo(CollectionElementType);
            return element.PersistentMembers.FirstOrDefault(m => m.IsAssociation && m.AssociationName == AssociationName && m.ReferenceType != null && m.MemberType.IsAssignableFrom(Owner.ClassType))
                ?? element.PersistentMembers.FirstOrDefault(m => m.ReferenceType != null && m.MemberType.IsAssignableFrom(Owner.ClassType) && (m.AssociationName == AssociationName || AssociationName == ""))
                ?? throw new InvalidOperationException("No reference member for association '" + AssociationName + "' in " + element.ClassType.Name);
        }
        public override string ToString() { return Name; }
    }

    public class XPClassInfo {
        readonly Dictionary<string, XPMemberInfo> byName = new Dictionary<string, XPMemberInfo>(StringComparer.OrdinalIgnoreCase);
        internal XPClassInfo(XPDictionary dictionary, Type type) {
            Dictionary = dictionary; ClassType = type;
            TableName = type.GetCustomAttribute<PersistentAttribute>(false)?.MapTo ?? type.Name;
            var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.DeclaringType.Assembly != typeof(PersistentBase).Assembly || p.DeclaringType == typeof(XPObject))
                .GroupBy(p => p.Name).Select(g => g.OrderBy(p => Depth(p.DeclaringType)).Last());
            Members = props.Select(p => new XPMemberInfo(this, p)).ToList();
            PersistentMembers = Members.Where(m => m.IsPersistent).ToList();
            foreach (var m in Members) byName[m.Name] = m;
            foreach (var m in PersistentMembers) if (!byName.ContainsKey(m.MappingField)) byName[m.MappingField] = m;
            KeyProperty = PersistentMembers.FirstOrDefault(m => m.IsKey);
            // Unlike XPO, which also gives deferred-deletion classes such as XPObject a GCRecord
            // column, this stub adds no GCRecord column or member; only this lock column is added.
            if (typeof(XPBaseObject).IsAssignableFrom(type) && !typeof(XPLiteObject).IsAssignableFrom(type)) OptimisticLockField = "OptimisticLockField";
        }
        static int Depth(Type t) { int d = 0; while (t != null) { d++; t = t.BaseType; } return d; }
        public XPDictionary Dictionary { get; }
        public Type ClassType { get; }
        public string TableName { get; }
        public string FullName => ClassType.FullName;
        public XPMemberInfo KeyProperty { get; }
        /// <summary>The int column of the optimistic lock value (classes that are not XPLiteObjects), or null.</summary>
        public string OptimisticLockField { get; }
        public IList<XPMemberInfo> Members { get; }
        public IList<XPMemberInfo> PersistentMembers { get; }
        /// <summary>Finds a member by property name or by column name.</summary>
        public XPMemberInfo FindMember(string name) { byName.TryGetValue(name, out var m); return m; }
        public XPMemberInfo GetMember(string name) { return FindMember(name) ?? throw new InvalidOperationException("Member '" + name + "' not found in " + ClassType.Name); }
        public object GetId(object theObject) { return KeyProperty.GetValue(theObject); }
        public object CreateNewObject(Session session) { return Activator.CreateInstance(ClassType, session); }
        public override string ToString() { return ClassType.Name; }
    }

    public class XPDictionary {
        readonly Dictionary<Type, XPClassInfo> classes = new Dictionary<Type, XPClassInfo>();
        public XPClassInfo GetClassInfo(Type classType) {
            lock (classes) {
                if (!classes.TryGetValue(classType, out var ci)) {
                    if (!typeof(PersistentBase).IsAssignableFrom(classType)) throw new InvalidOperationException(classType + " is not a persistent class");
                    classes[classType] = ci = new XPClassInfo(this, classType);
                }
                return ci;
            }
        }
        public XPClassInfo QueryClassInfo(Type classType) { return typeof(PersistentBase).IsAssignableFrom(classType) ? GetClassInfo(classType) : null; }
        public ICollection Classes { get { lock (classes) return classes.Values.ToList(); } }
        /// <summary>Registers the persistent classes of the assemblies and describes their tables.</summary>
        public DBTable[] GetDataStoreSchema(params Assembly[] assemblies) {
            return assemblies.SelectMany(PersistentTypes).Select(t => new DBTable(GetClassInfo(t))).ToArray();
        }
        internal static IEnumerable<Type> PersistentTypes(Assembly a) {
            Type[] types;
            try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            return types.Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(PersistentBase).IsAssignableFrom(t) && t.Assembly != typeof(PersistentBase).Assembly);
        }
        /// <summary>Every persistent class in the loaded assemblies that use this library.</summary>
        internal static IEnumerable<Type> AllPersistentTypes() {
            var me = typeof(PersistentBase).Assembly.GetName().Name;
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == me)).SelectMany(PersistentTypes);
        }
        internal XPClassInfo FindClassByName(string name) {
            var t = Classes.Cast<XPClassInfo>().Select(c => c.ClassType).Concat(AllPersistentTypes())
                .FirstOrDefault(c => c.Name == name || c.FullName == name);
            return t == null ? throw new InvalidOperationException("Class '" + name + "' not found") : GetClassInfo(t);
        }
        internal static bool IsStorable(Type t) {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(decimal) || t == typeof(Guid)
                || t == typeof(byte[]) || t == typeof(TimeSpan) || typeof(PersistentBase).IsAssignableFrom(t);
        }
    }

    public class ReflectionDictionary : XPDictionary { }
}

namespace DevExpress.Xpo.DB {
    /// <summary>
    /// This stub has only Unknown and String, and DBColumn sets String for string members and
    /// Unknown for every other type; XPO's DBColumnType also has members such as Boolean, Int32 and
    /// DateTime, one per column type.
    /// </summary>
    public enum DBColumnType { Unknown, String }

    /// <summary>A column of a table as the persistent classes describe it.</summary>
    public class DBColumn {
        internal DBColumn(XPMemberInfo member) {
            Name = member.MappingField; Size = member.Size;
            ColumnType = member.MemberType == typeof(string) ? DBColumnType.String : DBColumnType.Unknown;
        }
        public string Name { get; }
        public int Size { get; }
        public DBColumnType ColumnType { get; }
    }

    /// <summary>The table of a persistent class.</summary>
    public class DBTable {
        internal DBTable(XPClassInfo classInfo) {
            Name = classInfo.TableName;
            Columns = classInfo.PersistentMembers.Select(m => new DBColumn(m)).ToList();
        }
        public string Name { get; }
        public List<DBColumn> Columns { get; }
    }
}

// A namespace that a caller imports with a using directive but whose types it does not name: one
// internal marker type so the namespace exists in this stand-in.
namespace DevExpress.Xpo.Logger { internal static class NamespaceMarker { } }
