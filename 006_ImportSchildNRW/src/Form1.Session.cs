using DevExpress.Xpo;

namespace ImportSchildNRW
{
    internal partial class frmImportSchild
    {
        /// <summary>
        /// The session on the lending database that the constructor sets as XpoDefault.Session: the
        /// loader finds the existing borrowers through it.
        /// </summary>
        private Session SessionObject
        {
            get { return XpoDefault.Session; }
        }
    }
}
