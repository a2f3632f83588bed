/*
 * Attaches design-time security and license settings to WinForms and DevExpress UI elements, and
 * hands those settings to a central SecurityRightsManager at run time. As an IExtenderProvider,
 * each Get/Set pair below shows up in the designer as an extra property on menu items, nav bar
 * items, sub items, text edits, buttons, controls and tile items. Each pair reads or writes one
 * SecurityRightsProperties entry kept per object in ControlCollection. Construction registers the
 * instance with the manager, and closing the Parent form or calling RemoveHandler unregisters it.
 * Refreshes go to the manager when Parent is shown, when the BarManager's item collection changes,
 * and when a registered control reports an Enabled or Properties change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using VeldaLin.Data.XPO;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls.SecurityRights
{
    // Each ProvideProperty name matches a Get/Set method pair below by its prefix, and the type
    // argument limits which objects the designer shows it on. An object that fits several types,
    // such as a TextEdit that is also a Control, gets several property sets, and all of them write
    // to the same dictionary entry.
    [ProvideProperty("MenuSecurityRightsEnabled", typeof(BarBaseButtonItem))]
    [ProvideProperty("MenuSecurityUserRight", typeof(BarBaseButtonItem))]
    [ProvideProperty("MenuSecurityRightsCategory", typeof(BarBaseButtonItem))]
    [ProvideProperty("MenuRequiredLicenseRight", typeof(BarBaseButtonItem))]
    [ProvideProperty("NavSecurityRightsEnabled", typeof(DevExpress.XtraNavBar.NavBarItem))]
    [ProvideProperty("NavSecurityUserRight", typeof(DevExpress.XtraNavBar.NavBarItem))]
    [ProvideProperty("NavSecurityRightsCategory", typeof(DevExpress.XtraNavBar.NavBarItem))]
    [ProvideProperty("NavRequiredLicenseRight", typeof(DevExpress.XtraNavBar.NavBarItem))]
    [ProvideProperty("BarSubItemSecurityRightsEnabled", typeof(BarSubItem))]
    [ProvideProperty("BarSubItemSecurityUserRight", typeof(BarSubItem))]
    [ProvideProperty("BarSubItemSecurityRightsCategory", typeof(BarSubItem))]
    [ProvideProperty("BarSubItemRequiredLicenseRight", typeof(BarSubItem))]
    [ProvideProperty("TextEditSecurityRightsEnabled", typeof(TextEdit))]
    [ProvideProperty("TextEditSecurityUserRight", typeof(TextEdit))]
    [ProvideProperty("TextEditSecurityRightsCategory", typeof(TextEdit))]
    [ProvideProperty("BaseButtonSecurityRightsEnabled", typeof(BaseButton))]
    [ProvideProperty("BaseButtonSecurityUserRight", typeof(BaseButton))]
    [ProvideProperty("BaseButtonSecurityRightsCategory", typeof(BaseButton))]
    [ProvideProperty("BaseButtonRequiredLicenseRight", typeof(BaseButton))]
    [ProvideProperty("BaseControlSecurityRightsEnabled", typeof(Control))]
    [ProvideProperty("BaseControlSecurityUserRight", typeof(Control))]
    [ProvideProperty("BaseControlSecurityRightsCategory", typeof(Control))]
    [ProvideProperty("BaseControlRequiredLicenseRight", typeof(Control))]
    [ProvideProperty("TileItemSecurityRightsEnabled", typeof(TileItem))]
    [ProvideProperty("TileItemSecurityUserRight", typeof(TileItem))]
    [ProvideProperty("TileItemSecurityRightsCategory", typeof(TileItem))]

    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(SecurityRightExtender))]
    public sealed class SecurityRightExtender : Component, IExtenderProvider
    {
        // Signature used by OnUserChanged; it has the same shape as EventHandler.
        public delegate void userChanged(object sender, EventArgs e);
        // Raised in this class only through ThrowUserChanged.
        public event userChanged OnUserChanged;
        // Keyed by the object reference of the extended element, with one entry per element.
        // Entries are created lazily by EnsureExists and are never removed here. The
        // designer-facing setters and both refresh paths read this dictionary, so an element with
        // no entry is never refreshed.
        public Dictionary<object, SecurityRightsProperties> ControlCollection { get; } = new Dictionary<object, SecurityRightsProperties>();

        #region "Event, Methoden"

        // Backing field for BarManager; the handler is attached to its Items.CollectionChanged
        // event.
        private BarManager barManagerItem;
        // Backing field for Parent; that form's Shown and FormClosed events drive the first full
        // refresh and the unregister step.
        private Form parentControl;

        // Registers with SecurityRightsManager at once, so the manager can reach this extender
        // before any property is set or the form is shown.
        public SecurityRightExtender()
        {
            SecurityRightsManager.AddSecurityHandler(this);
        }

        // The designer's form: the extender is disposed with the form's components.
        public SecurityRightExtender(IContainer container) : this()
        {
            container.Add(this);
        }

        // Raises OnUserChanged with empty arguments and does nothing when no handler is attached.
        public void ThrowUserChanged()
        {
            if (OnUserChanged != null)
                OnUserChanged(this, new EventArgs());
        }

        // Asks the manager to re-apply every entry that has rights management switched on or a
        // non-zero license requirement; entries with neither are skipped. The reinit flag is
        // passed unchanged to UpdateSingleControl.
        public void ForceRefreshOfControls(bool reinit = false)
        {
            // In the designer nothing is updated, so items are left alone while the form is being
            // edited.
            if (DesignMode)
                return;

            // This loop does not set TemporaryDisableEnableChangedEvents. So if an update raises
            // EnabledChanged on a hooked control, that event reaches ForceRefreshOfControl, which
            // runs its own guarded update for that element.
            foreach (var control in this.ControlCollection.Where(x => x.Value.EnableRightsManagement || x.Value.LicenseRequired != 0))
            {
                SecurityRightsManager.UpdateSingleControl(this, control.Key,reinit);
            }
        }

        // Switching to a different manager first detaches the handler from the old one, so item
        // changes there stop triggering updates.
        public BarManager BarManager
        {
            get 
            {
                return barManagerItem;
            }
            set
            {
                if (barManagerItem != null && barManagerItem != value)
                    barManagerItem.Items.CollectionChanged -= Items_CollectionChanged;

                barManagerItem = value;

                // A null manager, or one with no Items collection, leaves no subscription in
                // place.
                if (barManagerItem != null && barManagerItem.Items != null)
                    barManagerItem.Items.CollectionChanged += Items_CollectionChanged;
            }
        }


        // Setting Parent ties this extender to that form's lifecycle: Shown triggers a full
        // refresh and FormClosed unregisters from SecurityRightsManager.
        [System.ComponentModel.Browsable(true)]
        public Form Parent
        {
            get
            {
                return parentControl;
            }
            set
            {
                // Handlers come off the old form before reassignment, so assigning the same form
                // again does not leave duplicate subscriptions.
                if (parentControl != null)
                {
                    parentControl.Shown -= _parentControl_Shown;
                    parentControl.FormClosed -= _parentControl_FormClosed;
                }

                parentControl = value;

                if (parentControl != null)
                {
                    parentControl.Shown += _parentControl_Shown;
                    parentControl.FormClosed += _parentControl_FormClosed;
                }
            }
        }

        // Unregisters when the parent form closes; the entries in ControlCollection are kept.
        private void _parentControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            SecurityRightsManager.RemoveSecurityHandler(this); 
        }

        // Performs the same unregister as FormClosed, for callers without a Parent or who need it
        // earlier.
        public void RemoveHandler() 
        {
            SecurityRightsManager.RemoveSecurityHandler(this); 
        }

        // The first full refresh happens when the form is first displayed. Until then, or until
        // ForceRefreshOfControls is called directly, the manager has not applied the stored
        // settings.
        private void _parentControl_Shown(object sender, EventArgs e)
        {
            ForceRefreshOfControls();
        }

        // Called for any collection action; the affected element goes to the manager with the
        // default reinit.
        private void Items_CollectionChanged(object sender, System.ComponentModel.CollectionChangeEventArgs e)
        {
            if (DesignMode)
                return;

            // An event that carries no element is ignored.
            if (e.Element != null)
                SecurityRightsManager.UpdateSingleControl(this, e.Element);
        }

        // Hides Component.Dispose but takes the same two steps: Dispose(true), then suppressing
        // finalization.
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region "ProvideProperty BarBaseButtonItem"

        // Reads through the indexer, which creates a default entry if the item has none yet.
        // Merely reading a property therefore registers the item.
        [Description("Zugriffsüberwachung aktiv"), Category("Bereichtigungen"), DefaultValue(false)]
        public bool GetMenuSecurityRightsEnabled(BarBaseButtonItem acontrol)
        {
            return this[acontrol].EnableRightsManagement;
        }

        // True alone, with no user right, is enough for ForceRefreshOfControls to include the
        // item.
        public void SetMenuSecurityRightsEnabled(BarBaseButtonItem acontrol, bool value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].EnableRightsManagement = value;
        }

        [Description("Benötigte Berechtigungen für Zugriff"), Category("Bereichtigungen"), DefaultValue(SecurityUserRight.None)]
        public SecurityUserRight GetMenuSecurityUserRight(BarBaseButtonItem acontrol)
        {
            return this[acontrol].Rights;
        }

        // Also switches rights management to match: off for None, on for any other right. So the
        // later of this call and SetMenuSecurityRightsEnabled decides the final
        // EnableRightsManagement value.
        public void SetMenuSecurityUserRight(BarBaseButtonItem acontrol, SecurityUserRight value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Rights = value;

            SetMenuSecurityRightsEnabled(acontrol, value != SecurityUserRight.None);
        }

        [Description("Zugriffsgruppe für Zugriff"), Category("Bereichtigungen")]
        public SecurityRightsCategory GetMenuSecurityRightsCategory(BarBaseButtonItem acontrol)
        {
            return this[acontrol].Category;
        }

        // Only stored here; the category takes effect the next time the manager updates the item.
        public void SetMenuSecurityRightsCategory(BarBaseButtonItem acontrol, SecurityRightsCategory value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Category = value;
        }

        [Description("Regeln für Zugriffsrecht(e)"), Category("Lizenzanforderungen")]
        public licenseTypes GetMenuRequiredLicenseRight(BarBaseButtonItem acontrol)
        {
            return this[acontrol].LicenseRequired;
        }

        // A non-zero license value alone puts the item into ForceRefreshOfControls, even with
        // rights management off.
        public void SetMenuRequiredLicenseRight(BarBaseButtonItem acontrol, licenseTypes value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].LicenseRequired = value;
        }

        #endregion

        #region "ProvideProperty NavBarItem"

        // Calls EnsureExists before the indexer, which calls it again; the entry is created only
        // once either way.
        [Description("Zugriffsüberwachung aktiv"), Category("Bereichtigungen"), DefaultValue(false)]
        public bool GetNavSecurityRightsEnabled(DevExpress.XtraNavBar.NavBarItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].EnableRightsManagement;
        }

        public void SetNavSecurityRightsEnabled(DevExpress.XtraNavBar.NavBarItem acontrol, bool value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].EnableRightsManagement = value;
        }

        [Description("Benötigte Berechtigungen für Zugriff"), Category("Bereichtigungen"), DefaultValue(SecurityUserRight.None)]
        public SecurityUserRight GetNavSecurityUserRight(DevExpress.XtraNavBar.NavBarItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Rights;
        }

        // Uses the same coupling as the menu version: None turns rights management off and any
        // other right turns it on.
        public void SetNavSecurityUserRight(DevExpress.XtraNavBar.NavBarItem acontrol, SecurityUserRight value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Rights = value;

            SetNavSecurityRightsEnabled(acontrol, value != SecurityUserRight.None);
        }

        [Description("Zugriffsgruppe für Zugriff"), Category("Bereichtigungen")]
        public SecurityRightsCategory GetNavSecurityRightsCategory(DevExpress.XtraNavBar.NavBarItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Category;
        }

        public void SetNavSecurityRightsCategory(DevExpress.XtraNavBar.NavBarItem acontrol, SecurityRightsCategory value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Category = value;
        }

        // Reads through the indexer, which creates the entry if it is missing.
        [Description("Regeln für Zugriffsrecht(e)"), Category("Lizenzanforderungen")]
        public licenseTypes GetNavRequiredLicenseRight(DevExpress.XtraNavBar.NavBarItem acontrol)
        {
            return this[acontrol].LicenseRequired;
        }

        public void SetNavRequiredLicenseRight(DevExpress.XtraNavBar.NavBarItem acontrol, licenseTypes value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].LicenseRequired = value;
        }

        #endregion

        #region "ProvideProperty BarSubItem"

        // A sub item in the extender's BarManager is also passed to the manager as e.Element when
        // that collection changes, so both paths address this same entry.
        [Description("Zugriffsüberwachung aktiv"), Category("Bereichtigungen"), DefaultValue(false)]
        public bool GetBarSubItemSecurityRightsEnabled(BarSubItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].EnableRightsManagement;
        }

        public void SetBarSubItemSecurityRightsEnabled(BarSubItem acontrol, bool value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].EnableRightsManagement = value;
        }

        [Description("Benötigte Berechtigungen für Zugriff"), Category("Bereichtigungen"), DefaultValue(SecurityUserRight.None)]
        public SecurityUserRight GetBarSubItemSecurityUserRight(BarSubItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Rights;
        }

        // Routes the enabled flag through the matching setter, following the same None/other rule
        // as the menu version.
        public void SetBarSubItemSecurityUserRight(BarSubItem acontrol, SecurityUserRight value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Rights = value;

            SetBarSubItemSecurityRightsEnabled(acontrol, value != SecurityUserRight.None);
        }

        [Description("Zugriffsgruppe für Zugriff"), Category("Bereichtigungen")]
        public SecurityRightsCategory GetBarSubItemSecurityRightsCategory(BarSubItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Category;
        }

        public void SetBarSubItemSecurityRightsCategory(BarSubItem acontrol, SecurityRightsCategory value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Category = value;
        }

        [Description("Regeln für Zugriffsrecht(e)"), Category("Lizenzanforderungen")]
        public licenseTypes GetBarSubItemRequiredLicenseRight(BarSubItem acontrol)
        {
            return this[acontrol].LicenseRequired;
        }

        public void SetBarSubItemRequiredLicenseRight(BarSubItem acontrol, licenseTypes value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].LicenseRequired = value;
        }

        #endregion

        #region "ProvideProperty TextEdit"

        // For a TextEdit, the first read or write also hooks PropertiesChanged and EnabledChanged,
        // so later changes to either trigger a guarded refresh.
        [Description("Zugriffsüberwachung aktiv"), Category("Bereichtigungen"), DefaultValue(false)]
        public bool GetTextEditSecurityRightsEnabled(TextEdit acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].EnableRightsManagement;
        }

        public void SetTextEditSecurityRightsEnabled(TextEdit acontrol, bool value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].EnableRightsManagement = value;
        }

        [Description("Benötigte Berechtigungen für Zugriff"), Category("Bereichtigungen"), DefaultValue(SecurityUserRight.None)]
        public SecurityUserRight GetTextEditSecurityUserRight(TextEdit acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Rights;
        }

        public void SetTextEditSecurityUserRight(TextEdit acontrol, SecurityUserRight value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Rights = value;

            SetTextEditSecurityRightsEnabled(acontrol, value != SecurityUserRight.None);
        }

        // No license property is provided under the TextEdit prefix. A TextEdit that is a Control
        // can still get one through the BaseControl variant, because both write the same entry.
        [Description("Zugriffsgruppe für Zugriff"), Category("Bereichtigungen")]
        public SecurityRightsCategory GetTextEditSecurityRightsCategory(TextEdit acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Category;
        }

        public void SetTextEditSecurityRightsCategory(TextEdit acontrol, SecurityRightsCategory value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Category = value;
        }

        #endregion

        #region "ProvideProperty BaseButton"

        // For a BaseButton, the first access hooks EnabledChanged, so an Enabled change made
        // elsewhere triggers a guarded refresh of that button.
        [Description("Zugriffsüberwachung aktiv"), Category("Bereichtigungen"), DefaultValue(false)]
        public bool GetBaseButtonSecurityRightsEnabled(BaseButton acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].EnableRightsManagement;
        }

        public void SetBaseButtonSecurityRightsEnabled(BaseButton acontrol, bool value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].EnableRightsManagement = value;
        }

        [Description("Benötigte Berechtigungen für Zugriff"), Category("Bereichtigungen"), DefaultValue(SecurityUserRight.None)]
        public SecurityUserRight GetBaseButtonSecurityUserRight(BaseButton acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Rights;
        }

        // The same None/other rule sets rights management on or off for the button.
        public void SetBaseButtonSecurityUserRight(BaseButton acontrol, SecurityUserRight value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Rights = value;

            SetBaseButtonSecurityRightsEnabled(acontrol, value != SecurityUserRight.None);
        }

        [Description("Zugriffsgruppe für Zugriff"), Category("Bereichtigungen")]
        public SecurityRightsCategory GetBaseButtonSecurityRightsCategory(BaseButton acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Category;
        }

        public void SetBaseButtonSecurityRightsCategory(BaseButton acontrol, SecurityRightsCategory value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Category = value;
        }

        [Description("Regeln für Zugriffsrecht(e)"), Category("Lizenzanforderungen")]
        public licenseTypes GetBaseButtonRequiredLicenseRight(BaseButton acontrol)
        {
            return this[acontrol].LicenseRequired;
        }

        public void SetBaseButtonRequiredLicenseRight(BaseButton acontrol, licenseTypes value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].LicenseRequired = value;
        }

        #endregion

        #region "ProvideProperty Control"

        // Provided for every Control, including the more specific editors and buttons above. All
        // variants for one object share a single entry.
        [Description("Zugriffsüberwachung aktiv"), Category("Bereichtigungen"), DefaultValue(false)]
        public bool GetBaseControlSecurityRightsEnabled(System.Windows.Forms.Control acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].EnableRightsManagement;
        }

        public void SetBaseControlSecurityRightsEnabled(System.Windows.Forms.Control acontrol, bool value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].EnableRightsManagement = value;
        }

        [Description("Benötigte Berechtigungen für Zugriff"), Category("Bereichtigungen"), DefaultValue(SecurityUserRight.None)]
        public SecurityUserRight GetBaseControlSecurityUserRight(System.Windows.Forms.Control acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Rights;
        }

        // The same None/other rule sets rights management on or off for the control.
        public void SetBaseControlSecurityUserRight(System.Windows.Forms.Control acontrol, SecurityUserRight value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Rights = value;

            SetBaseControlSecurityRightsEnabled(acontrol, value != SecurityUserRight.None);
        }

        [Category("Berechtigungen"), Description("Rechte-Kategorie für BaseControl")]
        public SecurityRightsCategory GetBaseControlSecurityRightsCategory(System.Windows.Forms.Control acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Category;
        }

        [Category("Berechtigungen"), Description("Rechte-Kategorie für BaseControl")]
        public void SetBaseControlSecurityRightsCategory(System.Windows.Forms.Control acontrol, SecurityRightsCategory value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Category = value;
        }

        [Description("Regeln für Zugriffsrecht(e)"), Category("Lizenzanforderungen")]
        public licenseTypes GetBaseControlRequiredLicenseRight(System.Windows.Forms.Control acontrol)
        {
            return this[acontrol].LicenseRequired;
        }

        // As with the other license setters, a non-zero value alone puts the control into full
        // refreshes.
        public void SetBaseControlRequiredLicenseRight(System.Windows.Forms.Control acontrol, licenseTypes value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].LicenseRequired = value;
        }
        #endregion

        #region "ProvideProperty TileItem"

        // EnsureExists hooks events only for buttons, editors and Controls. A tile item outside
        // those types is refreshed only by ForceRefreshOfControls or a direct
        // ForceRefreshOfControl call.
        [Description("Zugriffsüberwachung aktiv"), Category("Bereichtigungen"), DefaultValue(false)]
        public bool GetTileItemSecurityRightsEnabled(TileItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].EnableRightsManagement;
        }

        public void SetTileItemSecurityRightsEnabled(TileItem acontrol, bool value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].EnableRightsManagement = value;
        }

        [Description("Benötigte Berechtigungen für Zugriff"), Category("Bereichtigungen"), DefaultValue(SecurityUserRight.None)]
        public SecurityUserRight GetTileItemSecurityUserRight(TileItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Rights;
        }

        // The same None/other rule sets rights management on or off for the tile item.
        public void SetTileItemSecurityUserRight(TileItem acontrol, SecurityUserRight value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Rights = value;

            SetTileItemSecurityRightsEnabled(acontrol, value != SecurityUserRight.None);
        }

        [Description("Zugriffsgruppe für Zugriff"), Category("Bereichtigungen")]
        public SecurityRightsCategory GetTileItemSecurityRightsCategory(TileItem acontrol)
        {
            EnsureExists(acontrol);
            return this[acontrol].Category;
        }

        public void SetTileItemSecurityRightsCategory(TileItem acontrol, SecurityRightsCategory value)
        {
            EnsureExists(acontrol);
            this.ControlCollection[acontrol].Category = value;
        }

        #endregion

        #region "Central Security"
        // Never returns null for an unknown key, because it creates and registers an entry first.
        // A null key fails inside the Dictionary lookup.
        public SecurityRightsProperties this[object o] { get { return EnsureExists(o); } }

        // Tells the designer which objects receive the provided properties. The Control test alone
        // already admits any WinForms control, so the other tests matter for item types that are
        // not controls.
        bool IExtenderProvider.CanExtend(object o)
        {
            return ((o is BarBaseButtonItem) || (o is DevExpress.XtraNavBar.NavBarItem) || (o is BarSubItem) || (o is TextEdit) || (o is BaseButton) || (o is Control) || (o is TileItem));
        }

        // Creates the entry the first time a key is seen and attaches change handlers only then,
        // so these type checks run once per key. The checks are separate ifs, so an object
        // matching several of them gets a subscription from each one that matches.
        private SecurityRightsProperties EnsureExists(object key)
        {
            if (!(ControlCollection.ContainsKey(key)))
            {
                ControlCollection.Add(key, new SecurityRightsProperties());
                if (key is BaseButton)
                {
                    (key as BaseButton).EnabledChanged += new EventHandler(SecurityMenuExtender_EnabledChanged);
                }
                if (key is ButtonEdit)
                {
                    (key as ButtonEdit).PropertiesChanged += new EventHandler(SecurityMenuExtender_PropertiesChanged);
                    (key as ButtonEdit).EnabledChanged += new EventHandler(SecurityMenuExtender_EnabledChanged);
                }
                if (key is TextEdit)
                {
                    (key as TextEdit).PropertiesChanged += new EventHandler(SecurityMenuExtender_PropertiesChanged);
                    (key as TextEdit).EnabledChanged += new EventHandler(SecurityMenuExtender_EnabledChanged);
                }
                if (key is Control)
                {
                    (key as Control).EnabledChanged += new EventHandler(SecurityMenuExtender_EnabledChanged);
                }
            }
            // Returns the stored instance itself, so a caller that changes its fields changes what
            // the manager reads later.
            return ControlCollection[key];
        }

        // Both handlers go to ForceRefreshOfControl with the default reinit, where the guard flag
        // keeps an update from recursing through these same events.
        private void SecurityMenuExtender_PropertiesChanged(object sender, EventArgs e)
        {
            ForceRefreshOfControl(sender);
        }

        private void SecurityMenuExtender_EnabledChanged(object sender, EventArgs e)
        {
            ForceRefreshOfControl(sender);
        }
        #endregion

        // Refreshes one element. While UpdateSingleControl runs,
        // TemporaryDisableEnableChangedEvents is set, so Enabled or Properties changes it makes
        // come back here and return immediately instead of recursing. Elements without an entry
        // are ignored, and so is a call for an element whose update is already in progress.
        public void ForceRefreshOfControl(object sender, bool reinit = false)
        {
            if (DesignMode)
                return;

            if (!ControlCollection.ContainsKey(sender) || ControlCollection[sender].TemporaryDisableEnableChangedEvents)
                return;

            // Set before the update and cleared after it; while it is set, the early return above
            // swallows events for this element.
            ControlCollection[sender].TemporaryDisableEnableChangedEvents = true;
            SecurityRightsManager.UpdateSingleControl(this, sender, reinit);
            ControlCollection[sender].TemporaryDisableEnableChangedEvents = false;
        }
    }

}
