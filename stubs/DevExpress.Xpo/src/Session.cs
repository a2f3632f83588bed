// Stand-in for DevExpress XPO's object layer (DevExpress.Xpo): persistent base classes, Session and
// UnitOfWork with an identity map, loading, saving, deleting and counting through the data layer's SQL.
// Written from the VeldaLin callers only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public enum OptimisticLockingReadBehavior { Default, Ignore, ReloadObject, ConsiderModified }
    public delegate void AsyncLoadObjectsCallback(ICollection[] result, Exception ex);

    public abstract class PersistentBase : INotifyPropertyChanged {
        [ThreadStatic] internal static bool ConstructingForLoad;
        internal bool isNew, modified;
        // The optimistic lock value of the row as this object was loaded, read again or saved.
        internal int? lockValue;
        readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();

        protected PersistentBase(Session session) {
            Session = session ?? Session.DefaultSession;
            if (ConstructingForLoad) { ConstructingForLoad = false; IsLoading = true; return; }
            isNew = true;
            Session.Track(this);
            AfterConstruction();
        }
        [Browsable(false)] public Session Session { get; }
        [Browsable(false)] public XPClassInfo ClassInfo => Session.Dictionary.GetClassInfo(GetType());
        [Browsable(false)] public bool IsLoading { get; internal set; }
        [Browsable(false)] public bool IsDeleted { get; internal set; }
        [Browsable(false)] public bool IsSaving { get; internal set; }
        [Browsable(false)] public PersistentBase This => this;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void AfterConstruction() { }
        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void OnLoaded() { }
        protected virtual void OnChanged(string propertyName, object oldValue, object newValue) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        internal void RaiseSaving() { OnSaving(); }
        internal void RaiseSaved() { OnSaved(); }
        internal void RaiseDeleting() { OnDeleting(); }
        internal void RaiseDeleted() { OnDeleted(); }
        internal void RaiseLoaded() { OnLoaded(); }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue) {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            T old = propertyValueHolder;
            propertyValueHolder = newValue;
            if (IsLoading) return true;
            var member = ClassInfo.FindMember(propertyName);
            if (member != null && member.IsAssociation && member.ReferenceType != null) {
                (old as PersistentBase)?.FindLoadedCollection(member)?.RemoveInternal(this);
                (newValue as PersistentBase)?.FindLoadedCollection(member)?.AddInternal(this);
            }
            modified = true;
            Session.Track(this);
            OnChanged(member?.Name ?? propertyName, old, newValue);
            return true;
        }

        protected XPCollection<T> GetCollection<T>(string propertyName) {
            lock (collections) {
                if (!collections.TryGetValue(propertyName, out var c))
                    collections[propertyName] = c = new XPCollection<T>(Session, this, ClassInfo.GetMember(propertyName));
                return (XPCollection<T>)c;
            }
        }
        internal XPBaseCollection GetCollectionOf(XPMemberInfo member) {
            return (XPBaseCollection)member.GetValue(this);
        }
        // The loaded association collection of this object that holds objects whose reference member is `reference`.
        XPBaseCollection FindLoadedCollection(XPMemberInfo reference) {
            lock (collections) return collections.Values.FirstOrDefault(c => c.IsLoaded && c.ReferenceMember == reference);
        }
        internal void ClearCollections() { lock (collections) collections.Clear(); }
    }

    public abstract class XPBaseObject : PersistentBase {
        protected XPBaseObject(Session session) : base(session) { }
        protected XPBaseObject() : base(Session.DefaultSession) { }
        public virtual void Save() { Session.Save(this); }
        public virtual void Delete() { Session.Delete(this); }
        public void Reload() { Session.Reload(this); }
    }
    public class ObjectChangeEventArgs : EventArgs { }
    public abstract class XPLiteObject : XPBaseObject {
        protected XPLiteObject(Session session) : base(session) { }
        protected XPLiteObject() : base(Session.DefaultSession) { }
    }
    public abstract class XPObject : XPBaseObject {
        int oid;
        protected XPObject(Session session) : base(session) { }
        protected XPObject() : base(Session.DefaultSession) { }
        [Key(true), Persistent("OID")] public int Oid { get { return oid; } set { SetPropertyValue("Oid", ref oid, value); } }
    }

    public class Session : Component, ISupportInitialize {
        static Session defaultSession;
        IDataLayer dataLayer;
        readonly Dictionary<XPClassInfo, Dictionary<object, PersistentBase>> identityMap = new Dictionary<XPClassInfo, Dictionary<object, PersistentBase>>();
        readonly List<PersistentBase> pendingSave = new List<PersistentBase>();
        readonly List<PersistentBase> pendingDelete = new List<PersistentBase>();
        bool inTransaction;

        public Session() { }
        public Session(IContainer container) : this() { container?.Add(this); }
        public Session(IDataLayer layer) { dataLayer = layer; }

        /// <summary>The session of objects created without one: XpoDefault.Session.</summary>
        public static Session DefaultSession {
            get {
                if (XpoDefault.session != null) return XpoDefault.session;
                return defaultSession ?? (defaultSession = new Session());
            }
        }
        /// <summary>The session's data layer; using it connects the session (as XPO connects on demand).</summary>
        public IDataLayer DataLayer {
            get {
                var layer = dataLayer ?? XpoDefault.DataLayer ?? throw new InvalidOperationException("No data layer: XpoDefault.DataLayer is not set.");
                IsConnected = true;
                return layer;
            }
        }
        public XPDictionary Dictionary => dataLayer?.Dictionary ?? XpoDefault.DataLayer?.Dictionary ?? XpoDefault.Dictionary;
        internal DataLayerBase Layer => (DataLayerBase)DataLayer;
        public bool IsConnected { get; private set; }
        /// <summary>
        /// This stub stores the flag but never reads it: SaveObject sends every persistent member
        /// in each update. In XPO, true makes the session update only the properties that were
        /// changed.
        /// </summary>
        public bool TrackPropertiesModifications { get; set; }
        public bool? IsObjectModifiedOnNonPersistentPropertyChange { get; set; }
        public OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }
        public bool InTransaction => inTransaction || this is UnitOfWork;
        public void Connect() { var _ = DataLayer; IsConnected = true; }
        public void Disconnect() { IsConnected = false; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { IsConnected = false; base.Dispose(disposing); }

        public XPClassInfo GetClassInfo<T>() { return Dictionary.GetClassInfo(typeof(T)); }
        public XPClassInfo GetClassInfo(Type type) { return Dictionary.GetClassInfo(type); }
        public XPClassInfo GetClassInfo(object theObject) { return Dictionary.GetClassInfo(theObject.GetType()); }

        public void UpdateSchema(params Type[] types) {
            var classes = (types == null || types.Length == 0 ? XPDictionary.AllPersistentTypes() : types).Select(t => Dictionary.GetClassInfo(t)).ToList();
            Layer.UpdateSchema(classes);
        }

        #region loading
        public T GetObjectByKey<T>(object id) { return (T)GetObjectByKey(typeof(T), id); }
        public object GetObjectByKey(Type classType, object id) { return GetObjectByKey(GetClassInfo(classType), id); }
        public object GetObjectByKey(XPClassInfo classInfo, object id) {
            if (id == null) return null;
            id = Store.FromDb(Store.ToDb(id), classInfo.KeyProperty.MemberType);
            if (TryGetCached(classInfo, id, out var cached)) return cached;
            return LoadObjects(classInfo, new BinaryOperator(new OperandProperty(classInfo.KeyProperty.Name), new OperandValue(id)), null, 0, 0).FirstOrDefault();
        }
        public T FindObject<T>(CriteriaOperator criteria) { return (T)FindObject(typeof(T), criteria); }
        public object FindObject(Type classType, CriteriaOperator criteria) {
            return LoadObjects(GetClassInfo(classType), criteria, null, 0, 1).FirstOrDefault();
        }
        /// <summary>
        /// This stub ignores selectDeleted and force. In XPO, selectDeleted also returns objects
        /// marked deleted through deferred deletion, and force reloads the objects from the data
        /// store.
        /// </summary>
        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force) {
            return LoadObjects(classInfo, criteria, sorting, 0, topSelectedRecords);
        }
        /// <summary>Loads on the calling thread and hands the result to the callback through the caller's synchronization context.</summary>
        public void GetObjectsAsync(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force, AsyncLoadObjectsCallback callback) {
            // XPO's GetObjectsAsync reads on a worker thread and returns at once; in this stub the
            // caller waits until the rows are read and the objects are built.
            ICollection[] result = null; Exception error = null;
            try { result = new[] { GetObjects(classInfo, criteria, sorting, topSelectedRecords, selectDeleted, force) }; }
            catch (Exception ex) { error = ex; }
            var context = SynchronizationContext.Current;
            if (context != null) context.Post(_ => callback(result, error), null); else callback(result, error);
        }
        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria) { return Evaluate(typeof(T), expression, criteria); }
        public object Evaluate(Type classType, CriteriaOperator expression, CriteriaOperator criteria) { return Evaluate(GetClassInfo(classType), expression, criteria); }
        /// <summary>
        /// XPO's Evaluate accepts any criteria expression, such as arithmetic over aggregates; this
        /// stub handles only a top-level aggregate and throws NotSupportedException for anything
        /// else.
        /// </summary>
        public object Evaluate(XPClassInfo classInfo, CriteriaOperator expression, CriteriaOperator criteria) {
            if (expression is AggregateOperand a && a.IsTopLevel) return Layer.Aggregate(classInfo, a, criteria);
            throw new NotSupportedException("Evaluate supports top-level aggregates only: " + expression);
        }
        public XPQuery<T> Query<T>() { return new XPQuery<T>(this); }

        bool TryGetCached(XPClassInfo ci, object key, out PersistentBase obj) {
            lock (identityMap) {
                obj = null;
                return identityMap.TryGetValue(ci, out var map) && map.TryGetValue(key, out obj);
            }
        }
        void Register(XPClassInfo ci, object key, PersistentBase obj) {
            lock (identityMap) {
                if (!identityMap.TryGetValue(ci, out var map)) identityMap[ci] = map = new Dictionary<object, PersistentBase>();
                map[key] = obj;
            }
        }
        void Unregister(XPClassInfo ci, object key) { lock (identityMap) if (identityMap.TryGetValue(ci, out var map)) map.Remove(key); }

        // An object with optimistic locking (not an XPLiteObject) that holds no unsaved change is read again
        // from its row, and from a row that a loaded row references, so a change saved through another session is seen.
        static bool ReadAgain(PersistentBase obj) { return !(obj is XPLiteObject) && !obj.modified && !obj.IsDeleted && !obj.IsLoading; }

        internal List<object> LoadObjects(XPClassInfo ci, CriteriaOperator criteria, IList<SortProperty> sorting, int skip, int top) {
            var members = ci.PersistentMembers;
            int keyIndex = members.IndexOf(ci.KeyProperty);
            var rows = Layer.Select(ci, criteria, sorting, skip, top);
            var result = new List<object>(rows.Count);
            var fresh = new List<KeyValuePair<PersistentBase, object[]>>();
            foreach (var row in rows) {
                var key = Store.FromDb(row[keyIndex], ci.KeyProperty.MemberType);
                if (!TryGetCached(ci, key, out var obj)) {
                    PersistentBase.ConstructingForLoad = true;
                    try { obj = (PersistentBase)Activator.CreateInstance(ci.ClassType, this); } finally { PersistentBase.ConstructingForLoad = false; }
                    Register(ci, key, obj);
                    fresh.Add(new KeyValuePair<PersistentBase, object[]>(obj, row));
                }
                else if (ReadAgain(obj)) {
                    obj.IsLoading = true;
                    fresh.Add(new KeyValuePair<PersistentBase, object[]>(obj, row));
                }
                if (!obj.IsDeleted) result.Add(obj);
            }
            if (fresh.Count == 0) return result;
            // Referenced objects are fetched per class with one IN query instead of one query per row.
            for (int i = 0; i < members.Count; i++) {
                var refCi = members[i].ReferenceType;
                if (refCi == null) continue;
                var missing = fresh.Select(f => f.Value[i]).Where(v => v != null && v != DBNull.Value)
                    .Select(v => Store.FromDb(v, refCi.KeyProperty.MemberType)).Distinct().Where(k => !TryGetCached(refCi, k, out var cached) || ReadAgain(cached)).ToList();
                for (int start = 0; start < missing.Count; start += 500)
                    LoadObjects(refCi, new InOperator(refCi.KeyProperty.Name, missing.Skip(start).Take(500).ToList()), null, 0, 0);
            }
            foreach (var f in fresh) {
                for (int i = 0; i < members.Count; i++) {
                    var m = members[i]; object v = f.Value[i];
                    if (m.ReferenceType != null) {
                        object refKey = v == null || v == DBNull.Value ? null : Store.FromDb(v, m.ReferenceType.KeyProperty.MemberType);
                        m.SetValue(f.Key, refKey == null ? null : TryGetCached(m.ReferenceType, refKey, out var r) ? r : null);
                    }
                    else m.SetValue(f.Key, Store.FromDb(v, m.MemberType));
                }
                f.Key.lockValue = f.Value.Length > members.Count ? (int?)Store.FromDb(f.Value[members.Count], typeof(int?)) : null;
            }
            foreach (var f in fresh) { f.Key.IsLoading = false; f.Key.RaiseLoaded(); }
            return result;
        }

        public void Reload(object theObject) {
            var obj = (PersistentBase)theObject;
            if (obj.isNew) return;
            var ci = obj.ClassInfo; var key = ci.GetId(obj);
            var row = Layer.Select(ci, new BinaryOperator(new OperandProperty(ci.KeyProperty.Name), new OperandValue(key)), null, 0, 1).FirstOrDefault();
            if (row == null) return;
            Unregister(ci, key);
            var fresh = (PersistentBase)LoadObjects(ci, new BinaryOperator(new OperandProperty(ci.KeyProperty.Name), new OperandValue(key)), null, 0, 1).FirstOrDefault();
            obj.IsLoading = true;
            foreach (var m in ci.PersistentMembers) m.SetValue(obj, m.GetValue(fresh));
            obj.lockValue = fresh.lockValue;
            obj.IsLoading = false; obj.modified = false;
            obj.ClearCollections();
            Register(ci, key, obj);
        }
        /// <summary>
        /// This stub ignores forceAggregatesReload; in XPO, true also reloads the object's
        /// aggregated objects.
        /// </summary>
        public void Reload(object theObject, bool forceAggregatesReload) { Reload(theObject); }
        public void DropIdentityMap() { lock (identityMap) identityMap.Clear(); }
        #endregion

        #region saving
        // Objects created or changed while in a transaction or unit of work are saved on commit.
        internal void Track(PersistentBase obj) {
            if (InTransaction) lock (pendingSave) if (!pendingSave.Contains(obj)) pendingSave.Add(obj);
        }
        public void Save(object theObject) {
            var obj = (PersistentBase)theObject;
            if (InTransaction) Track(obj); else SaveCore(obj, new HashSet<PersistentBase>());
        }
        public void Delete(object theObject) {
            var obj = (PersistentBase)theObject;
            if (InTransaction) { lock (pendingSave) if (!pendingDelete.Contains(obj)) pendingDelete.Add(obj); obj.IsDeleted = true; }
            else DeleteCore(obj);
        }
        public void Delete(System.Collections.ICollection objects) {
            foreach (object o in objects.Cast<object>().ToList()) Delete(o);
        }
        public void BeginTransaction() { inTransaction = true; }
        public void CommitTransaction() { Flush(); inTransaction = false; }
        public void RollbackTransaction() {
            lock (pendingSave) { pendingSave.Clear(); foreach (var d in pendingDelete) d.IsDeleted = false; pendingDelete.Clear(); }
            inTransaction = false;
        }
        protected void Flush() {
            List<PersistentBase> saves, deletes;
            lock (pendingSave) { saves = pendingSave.ToList(); deletes = pendingDelete.ToList(); pendingSave.Clear(); pendingDelete.Clear(); }
            if (saves.Count + deletes.Count == 0) return;
            var visiting = new HashSet<PersistentBase>();
            Layer.InTransaction(() => {
                foreach (var o in saves) if (!deletes.Contains(o) && (o.isNew || o.modified)) SaveCore(o, visiting);
                foreach (var o in deletes) DeleteCore(o);
            });
        }
        void SaveCore(PersistentBase obj, HashSet<PersistentBase> visiting) {
            if (!visiting.Add(obj) || obj.IsDeleted) return;
            var ci = obj.ClassInfo;
            obj.IsSaving = true;
            try { SaveObject(obj, ci, visiting); } finally { obj.IsSaving = false; }
            lock (pendingSave) pendingSave.Remove(obj);
            obj.RaiseSaved();
        }
        void SaveObject(PersistentBase obj, XPClassInfo ci, HashSet<PersistentBase> visiting) {
            obj.RaiseSaving();
            var members = new List<XPMemberInfo>(); var values = new List<object>();
            foreach (var m in ci.PersistentMembers) {
                var v = m.GetValue(obj);
                if (v is PersistentBase r) {
                    if (r.isNew && r.Session == this) SaveCore(r, visiting);
                    v = r.ClassInfo.GetId(r);
                }
                if (m.IsKey && m.IsAutoGenerate && obj.isNew) {
                    if (m.MemberType == typeof(Guid) && Equals(v, Guid.Empty)) { v = Guid.NewGuid(); m.SetValue(obj, v); }
                    else if (m.MemberType != typeof(Guid)) continue;
                }
                members.Add(m); values.Add(Store.ToDb(v));
            }
            if (obj.isNew) {
                var id = Layer.Insert(ci, members, values);
                if (ci.KeyProperty.IsAutoGenerate && ci.KeyProperty.MemberType != typeof(Guid)) {
                    obj.IsLoading = true; ci.KeyProperty.SetValue(obj, Store.FromDb(id, ci.KeyProperty.MemberType)); obj.IsLoading = false;
                }
                obj.isNew = false;
                obj.lockValue = ci.OptimisticLockField == null ? null : (int?)0;
                Register(ci, ci.GetId(obj), obj);
            }
            else obj.lockValue = Layer.Update(ci, Store.ToDb(ci.GetId(obj)), members, values, obj.lockValue);
            obj.modified = false;
        }
        void DeleteCore(PersistentBase obj) {
            var ci = obj.ClassInfo;
            obj.RaiseDeleting();
            foreach (var m in ci.Members.Where(x => x.IsCollection)) {
                var reference = m.GetAssociatedMember();
                foreach (PersistentBase child in obj.GetCollectionOf(m).Cast<object>().ToList()) {
                    if (m.IsAggregated) DeleteCore(child);
                    else if (!child.IsDeleted) { reference.SetValue(child, null); if (!child.isNew) SaveCore(child, new HashSet<PersistentBase>()); }
                }
            }
            // XPO marks the rows of deferred-deletion classes such as XPObject through GCRecord
            // instead of removing them; this stub has no GCRecord and passes every saved object to
            // the data layer's Delete.
            if (!obj.isNew) {
                Layer.Delete(ci, Store.ToDb(ci.GetId(obj)));
                Unregister(ci, ci.GetId(obj));
            }
            obj.IsDeleted = true;
            obj.RaiseDeleted();
        }
        #endregion

        public int ExecuteNonQuery(string sql) { return Layer.ExecuteNonQuery(sql); }
        public object ExecuteScalar(string sql) { return Layer.ExecuteScalar(sql); }
    }

    public class UnitOfWork : Session {
        public UnitOfWork() { }
        public UnitOfWork(IContainer container) : base(container) { }
        public UnitOfWork(IDataLayer layer) : base(layer) { }
        public void CommitChanges() { Flush(); }
    }

    public static class XpoDefault {
        static IDataLayer dataLayer;
        public static IDataLayer DataLayer { get { return dataLayer; } set { dataLayer = value; } }
        internal static Session session;
        /// <summary>Unset, it is the default session of Session.DefaultSession.</summary>
        public static Session Session { get { return session ?? Session.DefaultSession; } set { session = value; } }
        public static bool DefaultCaseSensitive { get; set; }
        internal static XPDictionary Dictionary { get; } = new ReflectionDictionary();
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption) {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));
        }
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption) {
            return DataStoreBase.CreateFromString(connectionString, autoCreateOption, out _);
        }
    }
}
