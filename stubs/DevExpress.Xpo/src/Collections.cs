// Stand-in for DevExpress XPO's collections and data sources (DevExpress.Xpo): XPCollection and
// XPCollection<T> (queried by criteria, or an association of an object), SortProperty, XPQuery<T>
// (LINQ over the loaded objects) and XPServerCollectionSource. Written from the VeldaLin callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.DB {
    public enum SortingDirection { Ascending, Descending }
}

namespace DevExpress.Xpo {
    public enum CollectionBindingBehavior { AllowNone, AllowNew, AllowRemove }

    public class SortProperty {
        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction) : this(new OperandProperty(propertyName.Trim('[', ']')), direction) { }
        public SortProperty(CriteriaOperator property, SortingDirection direction) { Property = property; Direction = direction; }
        public CriteriaOperator Property { get; set; }
        public string PropertyName { get { return (Property as OperandProperty)?.PropertyName; } set { Property = new OperandProperty(value); } }
        public SortingDirection Direction { get; set; }
    }

    public class SortingCollection : List<SortProperty> {
        public SortingCollection() { }
        public SortingCollection(params SortProperty[] sortProperties) : base(sortProperties) { }
        /// <summary>Reads "Name;Medium.Titel DESC" as written in DefaultSorting.</summary>
        internal static SortingCollection Parse(string text) {
            var result = new SortingCollection();
            foreach (var part in (text ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) {
                var words = part.Trim().Split(' ');
                bool desc = words.Length > 1 && words[words.Length - 1].StartsWith("desc", StringComparison.OrdinalIgnoreCase);
                result.Add(new SortProperty(words[0], desc ? SortingDirection.Descending : SortingDirection.Ascending));
            }
            return result;
        }
    }

    /// <summary>The objects of one class: by criteria from the database, or the association collection of an owner object.</summary>
    public abstract class XPBaseCollection : Component, IBindingList, ITypedList, ISupportInitialize {
        protected List<object> items;
        readonly PersistentBase owner;
        CriteriaOperator filter;

        protected XPBaseCollection() { }
        protected XPBaseCollection(Session session, Type objectType, CriteriaOperator criteria, SortProperty[] sorting) {
            Session = session; ObjectType = objectType; Criteria = criteria;
            if (sorting != null) Sorting.AddRange(sorting);
        }
        internal XPBaseCollection(Session session, Type objectType, PersistentBase owner, XPMemberInfo collectionMember) {
            Session = session; ObjectType = objectType; this.owner = owner;
            ReferenceMember = collectionMember.GetAssociatedMember();
            DeleteObjectOnRemove = collectionMember.IsAggregated;
        }
        public Session Session { get; set; }
        public Type ObjectType { get; set; }
        public CriteriaOperator Criteria { get; set; }
        /// <summary>Filters the loaded objects in memory.</summary>
        public CriteriaOperator Filter { get { return filter; } set { filter = value; } }
        public SortingCollection Sorting { get; set; } = new SortingCollection();
        public int TopReturnedObjects { get; set; }
        public int SkipReturnedObjects { get; set; }
        public bool DeleteObjectOnRemove { get; set; }
        public bool LoadingEnabled { get; set; } = true;
        /// <summary>
        /// BindingBehavior is stored but never read in this stub: the IBindingList answers below
        /// are fixed, with AllowNew false and AllowRemove true, whereas XPO lets BindingBehavior
        /// decide whether bound lists may add or remove objects.
        /// </summary>
        public CollectionBindingBehavior BindingBehavior { get; set; }
        public string DisplayableProperties { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public bool IsLoaded => items != null;
        internal XPMemberInfo ReferenceMember { get; }
        XPClassInfo ClassInfo => Session.GetClassInfo(ObjectType);

        public void Load() { if (items == null) LoadItems(); }
        /// <summary>Loads the objects again; bound lists are told that the list changed.</summary>
        public void Reload() { LoadItems(); Changed(); }
        /// <summary>Drops the loaded objects: the next read loads them again; bound lists are told.</summary>
        internal void Unload() { items = null; Changed(); }
        void LoadItems() {
            if (!LoadingEnabled) { items = new List<object>(); return; }
            if (owner == null) { items = Session.LoadObjects(ClassInfo, Criteria, Sorting, SkipReturnedObjects, TopReturnedObjects); return; }
            var list = owner.isNew ? new List<object>()
                : Session.LoadObjects(ClassInfo, new BinaryOperator(new OperandProperty(ReferenceMember.Name), new OperandValue(owner)), Sorting, 0, 0);
            // Objects of this session that point at the owner but are not saved yet belong to the collection too.
            if (items != null) list.AddRange(items.Where(o => !list.Contains(o) && !((PersistentBase)o).IsDeleted && ReferenceMember.GetValue(o) == owner));
            items = list;
        }
        List<object> Items { get { Load(); return filter == null ? items : items.Where(o => Evaluator.Fit(o, filter)).ToList(); } }

        internal void AddInternal(object obj) { if (items != null && !items.Contains(obj)) { items.Add(obj); Changed(); } }
        internal void RemoveInternal(object obj) { if (items != null && items.Remove(obj)) Changed(); }
        public event ListChangedEventHandler ListChanged;
        void Changed() { ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1)); }

        public int BaseAdd(object newObject) {
            Load();
            if (owner != null) ReferenceMember.SetValue(newObject, owner);
            AddInternal(newObject);
            return items.IndexOf(newObject);
        }
        public bool BaseRemove(object theObject) {
            Load();
            if (owner != null && ReferenceMember.GetValue(theObject) == owner) ReferenceMember.SetValue(theObject, null);
            bool removed = items.Remove(theObject);
            if (DeleteObjectOnRemove) Session.Delete(theObject);
            if (removed) Changed();
            return removed;
        }
        public int Count => Items.Count;
        public object this[int index] { get { return Items[index]; } set { throw new NotSupportedException(); } }
        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

        int IList.Add(object value) { return BaseAdd(value); }
        void IList.Remove(object value) { BaseRemove(value); }
        void IList.RemoveAt(int index) { BaseRemove(this[index]); }
        bool IList.Contains(object value) { return Items.Contains(value); }
        int IList.IndexOf(object value) { return Items.IndexOf(value); }
        void IList.Insert(int index, object value) { BaseAdd(value); }
        void IList.Clear() { foreach (var o in Items.ToList()) BaseRemove(o); }
        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowNew => false;
        bool IBindingList.AllowRemove => true;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => false;
        bool IBindingList.SupportsSorting => false;
        bool IBindingList.IsSorted => false;
        PropertyDescriptor IBindingList.SortProperty => null;
        ListSortDirection IBindingList.SortDirection => ListSortDirection.Ascending;
        object IBindingList.AddNew() { throw new NotSupportedException(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        void IBindingList.RemoveSort() { }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        /// <summary>The fields a bound list shows: DisplayableProperties ("Name;Leiher.Klasse;Medium!") where set, else every property.</summary>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) {
            var all = TypeDescriptor.GetProperties(ObjectType);
            if (string.IsNullOrEmpty(DisplayableProperties)) return all;
            return new PropertyDescriptorCollection(DisplayableProperties.Split(';').Select(p => p.Trim()).Where(p => p.Length > 0)
                .Select(p => all[p] ?? PathDescriptor.Create(ObjectType, p)).Where(d => d != null).ToArray());
        }
        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return ObjectType?.Name; }
    }

    /// <summary>A displayable property path: "Leiher.Klasse" (a property of a referenced object), "Medium!" (the referenced object itself).</summary>
    class PathDescriptor : PropertyDescriptor {
        readonly PropertyDescriptor[] steps;
        PathDescriptor(string path, PropertyDescriptor[] steps) : base(path, null) { this.steps = steps; }
        internal static PathDescriptor Create(Type type, string path) {
            var steps = new List<PropertyDescriptor>();
            foreach (var name in path.Split('.')) {
                // Everything from '!' on is dropped, so "Medium!Key" reads the referenced object
                // just as "Medium!" does, whereas XPO gives the object's key value for the "!Key"
                // form.
                var step = type == null ? null : TypeDescriptor.GetProperties(type)[name.Split('!')[0]];
                if (step == null) return null;
                steps.Add(step);
                type = step.PropertyType;
            }
            return new PathDescriptor(path, steps.ToArray());
        }
        public override object GetValue(object component) {
            foreach (var step in steps) { if (component == null) return null; component = step.GetValue(component); }
            return component;
        }
        public override Type ComponentType => steps[0].ComponentType;
        public override Type PropertyType => steps[steps.Length - 1].PropertyType;
        public override bool IsReadOnly => true;
        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { throw new NotSupportedException(); }
        public override bool ShouldSerializeValue(object component) { return false; }
    }

    public class XPCollection : XPBaseCollection {
        public XPCollection() { }
        public XPCollection(IContainer container) { container?.Add(this); }
        public XPCollection(Session session, Type objectType) : base(session, objectType, (CriteriaOperator)null, null) { }
        public XPCollection(Session session, Type objectType, CriteriaOperator criteria, params SortProperty[] sortProperties) : base(session, objectType, criteria, sortProperties) { }
    }

    public class XPCollection<T> : XPBaseCollection, IList<T> {
        public XPCollection() : this(Session.DefaultSession) { }
        public XPCollection(Session session) : base(session, typeof(T), (CriteriaOperator)null, null) { }
        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sortProperties) : base(session, typeof(T), criteria, sortProperties) { }
        internal XPCollection(Session session, PersistentBase owner, XPMemberInfo member) : base(session, typeof(T), owner, member) { }

        public new T this[int index] { get { return (T)base[index]; } set { throw new NotSupportedException(); } }
        public int Add(T newObject) { return BaseAdd(newObject); }
        public void AddRange(IEnumerable<T> newObjects) { foreach (var o in newObjects) BaseAdd(o); }
        public bool Remove(T theObject) { return BaseRemove(theObject); }
        public bool Contains(T theObject) { return ((IList)this).Contains(theObject); }
        public int IndexOf(T theObject) { return ((IList)this).IndexOf(theObject); }
        public new IEnumerator<T> GetEnumerator() { var e = base.GetEnumerator(); while (e.MoveNext()) yield return (T)e.Current; }
        void ICollection<T>.Add(T item) { BaseAdd(item); }
        void ICollection<T>.Clear() { ((IList)this).Clear(); }
        void ICollection<T>.CopyTo(T[] array, int arrayIndex) { foreach (var o in this) array[arrayIndex++] = o; }
        bool ICollection<T>.IsReadOnly => false;
        void IList<T>.Insert(int index, T item) { BaseAdd(item); }
        void IList<T>.RemoveAt(int index) { BaseRemove(base[index]); }
    }

    /// <summary>LINQ over the objects of T: the objects are loaded from the database and the query runs in memory.</summary>
    public class XPQuery<T> : IOrderedQueryable<T> {
        /// <summary>
        /// XPO translates the expression into a database query; this stub first loads every object
        /// of T through an XPCollection with no criteria, and LINQ to Objects then filters, sorts
        /// and projects them.
        /// </summary>
        readonly IQueryable<T> inner;
        public XPQuery(Session session) { inner = new XPCollection<T>(session).AsQueryable(); }
        public Type ElementType => typeof(T);
        public Expression Expression => inner.Expression;
        public IQueryProvider Provider => new NullPropagatingProvider(inner.Provider);
        public IEnumerator<T> GetEnumerator() { return inner.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>Runs the LINQ over the loaded objects as the database would run it as SQL: a
        /// string function of a null column gives null (LOWER(NULL)), not a NullReferenceException.</summary>
        class NullPropagatingProvider : ExpressionVisitor, IQueryProvider {
            readonly IQueryProvider linq;
            public NullPropagatingProvider(IQueryProvider linq) { this.linq = linq; }
            public IQueryable CreateQuery(Expression expression) { return linq.CreateQuery(Visit(expression)); }
            public IQueryable<TElement> CreateQuery<TElement>(Expression expression) { return linq.CreateQuery<TElement>(Visit(expression)); }
            public object Execute(Expression expression) { return linq.Execute(Visit(expression)); }
            public TResult Execute<TResult>(Expression expression) { return linq.Execute<TResult>(Visit(expression)); }
            protected override Expression VisitMethodCall(MethodCallExpression node) {
                var call = (MethodCallExpression)base.VisitMethodCall(node);
                if (call.Object == null || call.Object.Type != typeof(string) || call.Object is ConstantExpression)
                    return call;
                var result = call.Type.IsValueType ? (Expression)Expression.Default(call.Type) : Expression.Constant(null, call.Type);
                return Expression.Condition(Expression.Equal(call.Object, Expression.Constant(null, typeof(string))), result, call);
            }
        }
    }

    /// <summary>The data source of the lists: the objects of ObjectType that fit FixedFilterCriteria, sorted by DefaultSorting.</summary>
    public class XPServerCollectionSource : Component, IListSource, ISupportInitialize {
        /// <summary>
        /// XPO's server-mode source fetches rows from the database in portions as the bound grid
        /// asks for them and leaves sorting and filtering to the database; in this stub GetList
        /// builds one XPCollection that loads every object fitting FixedFilterCriteria at the first
        /// read.
        /// </summary>
        XPCollection list;
        public XPServerCollectionSource() { }
        public XPServerCollectionSource(IContainer container) { container?.Add(this); }
        public XPServerCollectionSource(Session session, Type objectType) { Session = session; ObjectType = objectType; }
        public XPServerCollectionSource(Session session, Type objectType, CriteriaOperator fixedCriteria) : this(session, objectType) { FixedFilterCriteria = fixedCriteria; }
        // A designer binds the grid before it sets the session, the type and the filter: the list the
        // grid holds is kept, takes each of them and is read again when next asked for its objects.
        public Session Session { get { return session; } set { session = value; Reset(); } }
        Session session;
        public Type ObjectType { get { return objectType; } set { objectType = value; Reset(); } }
        Type objectType;
        public CriteriaOperator FixedFilterCriteria { get { return fixedFilter; } set { fixedFilter = value; Reset(); } }
        CriteriaOperator fixedFilter;
        void Reset() {
            if (list == null) return;
            list.Session = Session ?? Session.DefaultSession;
            list.ObjectType = ObjectType;
            list.Criteria = FixedFilterCriteria;
            list.Sorting = SortingCollection.Parse(DefaultSorting);
            list.DisplayableProperties = DisplayableProperties;
            list.Unload();
        }
        public string FixedFilterString { get { return fixedFilter?.ToString() ?? ""; } set { FixedFilterCriteria = CriteriaOperator.Parse(value); } }
        public void BeginInit() { }
        public void EndInit() { }
        public string DefaultSorting { get { return defaultSorting; } set { defaultSorting = value; Reset(); } }
        string defaultSorting;
        public string DisplayableProperties { get { return displayableProperties; } set { displayableProperties = value; if (list != null) list.DisplayableProperties = value; } }
        string displayableProperties;
        /// <summary>
        /// AllowEdit, AllowNew, AllowRemove and TrackChanges are stored but never read in this
        /// stub, whereas in XPO they govern editing, adding and removing through the bound list and
        /// whether it follows changes made in the session.
        /// </summary>
        public bool AllowEdit { get; set; }
        public bool AllowNew { get; set; }
        public bool AllowRemove { get; set; }
        public bool DeleteObjectOnRemove { get; set; }
        public bool TrackChanges { get; set; }
        public void Reload() { list?.Reload(); }
        public bool ContainsListCollection => false;
        public IList GetList() {
            return list ?? (list = new XPCollection(Session ?? Session.DefaultSession, ObjectType, FixedFilterCriteria, SortingCollection.Parse(DefaultSorting).ToArray()) { DeleteObjectOnRemove = DeleteObjectOnRemove, DisplayableProperties = DisplayableProperties });
        }
    }
}
