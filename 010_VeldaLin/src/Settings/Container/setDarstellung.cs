/*
 * Settings page that copies display options between Manager.Settings and its check boxes and
 * window-style lookup. The constructor builds the controls, binds the style list and then loads
 * the stored values. Serialize writes them back, also pushes the machine-wide layout flag to
 * LayoutCache, and asks the main form to reapply its design. A skin name not found in
 * Manager.StyleList is replaced by "DevExpress Style" in both directions.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using VeldaLin.BaseLib.Singleton;
using VeldaLin.Main;
namespace VeldaLin.Settings.Container
{
    partial class setDarstellung : setBase
    {
        /// <summary>
        /// The order matters: the controls exist only after InitializeComponent, and the lookup
        /// needs its data source before Deserialize sets its EditValue.
        /// </summary>
        public setDarstellung()
        {
            InitializeComponent();
            PrepareWindowStyleList();
            Deserialize();
        }

        private void PrepareWindowStyleList()
        {
            // The designer sets the lookup to show DisplayName and store StyleName, so EditValue
            // holds a style name string.
            comWindowStyle.Properties.DataSource = Manager.StyleList;
        }

        public override void Deserialize()
        {
            chkWelcomePage.Checked = Manager.Settings.ShowWelcomePage;
            chkHideAutorVerlag.Checked = Manager.Settings.HideAutorVerlagNavi;
            chkMedienlisteFiltern.Checked = Manager.Settings.FilterMedienliste;
            chkUseExistingMediaWindowForSearch.Checked = Manager.Settings.UseExistingBookListsForSearch;
            chkDisableNaviFilter.Checked = Manager.Settings.DisableNavigationFilterOnStart;
            chkShowBenutzerbarcodeAsID.Checked = Manager.Settings.ShowBenutzerBarcodeAsID;
            chkShowTasksList.Checked = Manager.Settings.ShowTasksAtStartup;
            chkFastScrollEnabled.Checked = Manager.Settings.FastScrollEnabled;
            chkShowOverduesInTaskList.Checked = Manager.Settings.ShowOverduesInTaskList;
            chkSaveLayoutMachineWide.Checked = Manager.Settings.SaveLayoutMachineWide;
            chkGridViewNavigator.Checked = Manager.Settings.ShowGridViewNavigator;
            // A saved skin name that matches no StyleName in the list falls back to "DevExpress
            // Style" rather than being shown in the lookup.
            if (Manager.StyleList.Any(p => p.StyleName == Manager.Settings.SkinName))
                comWindowStyle.EditValue = Manager.Settings.SkinName;
            else
                comWindowStyle.EditValue = "DevExpress Style";

       }

        public override void Serialize()
        {
            Manager.Settings.ShowWelcomePage = chkWelcomePage.Checked;
            Manager.Settings.HideAutorVerlagNavi = chkHideAutorVerlag.Checked;
            Manager.Settings.FilterMedienliste = chkMedienlisteFiltern.Checked;
            Manager.Settings.UseExistingBookListsForSearch = chkUseExistingMediaWindowForSearch.Checked;
            Manager.Settings.DisableNavigationFilterOnStart = chkDisableNaviFilter.Checked;
            Manager.Settings.ShowBenutzerBarcodeAsID = chkShowBenutzerbarcodeAsID.Checked;
            Manager.Settings.ShowTasksAtStartup = chkShowTasksList.Checked;
            Manager.Settings.FastScrollEnabled = chkFastScrollEnabled.Checked;
            Manager.Settings.ShowOverduesInTaskList = chkShowOverduesInTaskList.Checked;
            Manager.Settings.SaveLayoutMachineWide = chkSaveLayoutMachineWide.Checked;
            // The flag goes into LayoutCache's static property as well as into the stored
            // settings.
            BaseLib.Layout.Forms.LayoutCache.SaveLayoutMachineWide = chkSaveLayoutMachineWide.Checked;
            Manager.Settings.ShowGridViewNavigator = chkGridViewNavigator.Checked;

            // A null or non-string EditValue, or a name missing from StyleList, is stored as
            // "DevExpress Style".
            if (comWindowStyle.EditValue is string && Manager.StyleList.Any(p => p.StyleName == comWindowStyle.EditValue as string))
                Manager.Settings.SkinName = comWindowStyle.EditValue as string;
            else
                Manager.Settings.SkinName = "DevExpress Style";
            // With no main form, the new design is only stored and not applied.
            if (frmMain.MainForm != null)
            {
                frmMain.MainForm.ChangeWindowDesign();
            }

        }
    }
}
