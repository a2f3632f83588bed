// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCollection.Add(string), as the
// editor containers here (GridControl, TreeList, the lookup editors) are called with it: creates
// the repository item of the named editor ("PictureEdit"), adds and returns it.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public static class RepositoryItemCollectionExtensions
    {
        public static RepositoryItem Add(this RepositoryItemCollection items, string editorName)
        {
            var type = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName, true);
            var item = (RepositoryItem)Activator.CreateInstance(type);
            items.Add(item);
            return item;
        }
    }
}
