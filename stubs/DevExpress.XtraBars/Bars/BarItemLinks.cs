// Stand-in for the DevExpress XtraBars item links: a link places a bar item on a bar, in a sub
// menu or in a popup menu; link collections tell their owner when they change so that the
// Windows Forms strips showing them are rebuilt.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    /// <summary>Whatever shows a link collection (bar, sub menu, popup menu, link container).</summary>
    internal interface ILinksOwner
    {
        void OnLinksChanged();
    }

    public class BarItemLink
    {
        bool _beginGroup;
        internal BarItemLink(BarItem item) { Item = item; }
        internal BarItemLinkCollection Links;
        public BarItem Item { get; }

        /// <summary>Whether a separator goes before the link.</summary>
        public bool BeginGroup
        {
            get { return _beginGroup; }
            set { if (_beginGroup == value) return; _beginGroup = value; Links?.Changed(); }
        }

        internal bool Visible = true;
        internal BarItemPaintStyle? UserPaintStyle;
    }

    public class BarCheckItemLink : BarItemLink
    {
        internal BarCheckItemLink(BarCheckItem item) : base(item) { }
        public new BarCheckItem Item { get { return (BarCheckItem)base.Item; } }
    }

    public class BarItemLinkCollection : IEnumerable
    {
        readonly List<BarItemLink> _links = new List<BarItemLink>();
        readonly ILinksOwner _owner;
        internal BarItemLinkCollection(ILinksOwner owner) { _owner = owner; }

        public int Count { get { return _links.Count; } }
        public BarItemLink this[int index] { get { return _links[index]; } }
        public IEnumerator GetEnumerator() { return _links.GetEnumerator(); }

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = item.CreateLink();
            link.BeginGroup = beginGroup;
            link.Links = this;
            _links.Add(link);
            _owner.OnLinksChanged();
            return link;
        }

        internal void AddInfo(LinkPersistInfo info)
        {
            var link = info.Item.CreateLink();
            link.BeginGroup = info.BeginGroup;
            link.Visible = info.Visible;
            if ((info.UserDefines & BarLinkUserDefines.PaintStyle) != 0)
                link.UserPaintStyle = info.PaintStyle;
            link.Links = this;
            _links.Add(link);
        }

        internal void Changed() { _owner.OnLinksChanged(); }

        public void RemoveAt(int index)
        {
            _links.RemoveAt(index);
            _owner.OnLinksChanged();
        }

        public void Clear()
        {
            _links.Clear();
            _owner.OnLinksChanged();
        }
    }

    /// <summary>The designer's list of links; adding records creates the links at once.</summary>
    public class LinksInfo : IEnumerable
    {
        readonly List<LinkPersistInfo> _infos = new List<LinkPersistInfo>();
        readonly BarItemLinkCollection _links;
        internal LinksInfo(BarItemLinkCollection links) { _links = links; }

        public IEnumerator GetEnumerator() { return _infos.GetEnumerator(); }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos)
            {
                _infos.Add(info);
                _links.AddInfo(info);
            }
            _links.Changed();
        }
    }
}
