/*
 * Saves, restores and deletes per-form layout XML files for dock panels, grid views, menu bars and
 * tile controls, all kept in one folder under the application data path. Each file name is built
 * from the base name, a kind tag, the class name and a user id, and the save, restore and reset
 * methods of a kind must build the same name or the files stop matching. When
 * LayoutCache.SaveLayoutMachineWide is set, the user id becomes 0 and every user shares one file.
 * Save and restore first ensure the folder exists and discard any error, while the reset and
 * filter-XML methods let exceptions reach the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VeldaLin.BaseLib.Layout.GridHelper;
using VeldaLin.BaseLib.Layout.Forms;
using VeldaLin.Configuration;
using DevExpress.XtraEditors;
using System.Xml.Serialization;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.Layout.Docking
{
    public static class DockLayoutHelper
    {
		/// <summary>
		/// Computed once when the class is first used, so a later change of AppDataPath does not
		/// move the folder.
		/// </summary>
		static string _layoutFolder = Path.Combine(VeldaLin.Configuration.Configuration.AppDataPath, "Layout");

		public static string LayoutFolder {
			get {
				return _layoutFolder;
			}
		} 
		/// <summary>
		/// Prefix of every layout file name except the filter XML files; changing it after saving
		/// makes the old files invisible to restore and reset.
		/// </summary>
		static string _layoutBaseFileName = "VeldaLin";

		public static string LayoutBaseFileName {
			get { return _layoutBaseFileName; }
			set { _layoutBaseFileName = value; }
		}

		/// <summary>
		/// On failure the error is logged and false is returned, and callers then skip their save
		/// or restore with no other signal.
		/// </summary>
		public static bool CheckFolder()
		{
			if (!Directory.Exists(LayoutFolder))
			{
				try
				{
					Directory.CreateDirectory(LayoutFolder);
				}
				catch (Exception e)
				{
					Manager.LogError("DockLayoutHelper", "CheckFolder", e);
					return false;
				}
			}
			return true;
		}

		public static void SaveDockingLayout(int UserId, string ClassName, DockManager DockManager)
		{
			if (CheckFolder())
			{

				// Any failure while writing, such as a locked file, is swallowed, so the caller
				// cannot tell whether the layout was saved.
				try
				{
					// With machine-wide layouts, id 0 is shared, so one user's save overwrites the
					// layout every other user loads.
					if (LayoutCache.SaveLayoutMachineWide)
						UserId = 0;

					// The name has the form "{base}.Dock.{class}.{user}.xml", for example
					// "VeldaLin.Dock.OrderForm.7.xml".
					string filePath = Path.Combine(LayoutFolder, string.Format("{2}.Dock.{0}.{1}.xml", ClassName, UserId,_layoutBaseFileName));

					DockManager.SaveLayoutToXml(filePath);
				}
				catch (Exception ex)
				{

				}
			}
		}

        public static void SaveGridLayout(int UserId, string ClassName, BaseView GridView, string postFix = "")
		{
			if (CheckFolder())
			{
				try
				{
					if (LayoutCache.SaveLayoutMachineWide)
						UserId = 0;

                    // The dot is added only when a postfix is given, so an empty postfix produces
                    // "VeldaLin.Grids.OrderForm.7.xml" and not a name ending in "7..xml".
                    if (!string.IsNullOrEmpty(postFix))
                        postFix = "." + postFix;


                    // Example: class OrderForm, user 7 and postfix Main give
                    // VeldaLin.Grids.OrderForm.7.Main.xml; RestoreGridLayout must get the same
                    // postfix to find it.
                    string filePath = Path.Combine(LayoutFolder, string.Format("{2}.Grids.{0}.{1}{3}.xml", ClassName, UserId, _layoutBaseFileName, postFix));

					GridView.SaveLayoutToXml(filePath);
				}
				catch (Exception ex)
				{

				}
			}
		}

		public static void SaveMenuBarLayout(int UserId, string ClassName, BarManager BarManager)
		{

			if (CheckFolder())
			{
				try
				{
					if (LayoutCache.SaveLayoutMachineWide)
						UserId = 0;
					
					string filePath = Path.Combine(LayoutFolder, string.Format("{2}.MenuBars.{0}.{1}.xml", ClassName, UserId,_layoutBaseFileName));

					BarManager.SaveLayoutToXml(filePath);
				}
				catch (Exception ex)
				{

				}
			}
		}

		public static void SaveTileLayout(int UserId, string ClassName, TileControl tileControl)
		{
			if (CheckFolder())
			{
				try
				{
                    if (LayoutCache.SaveLayoutMachineWide)
                        UserId = 0;

					string filePath = Path.Combine(LayoutFolder, string.Format("{2}.TileControl.{0}.{1}.xml", ClassName, UserId,_layoutBaseFileName));

					tileControl.SaveLayoutToXml(filePath);
				}
				catch (Exception ex)
				{

				}
			}
		}

		/// <summary>
		/// A missing file is left alone, but errors from File.Delete propagate because nothing here
		/// catches them.
		/// </summary>
		public static void ResetDockingLayout(int UserId, string ClassName)
		{
			if (LayoutCache.SaveLayoutMachineWide)
				UserId = 0;

			string filePath = Path.Combine(LayoutFolder, string.Format("{2}.Dock.{0}.{1}.xml", ClassName, UserId,_layoutBaseFileName));

			if (File.Exists(filePath))
				File.Delete(filePath);
		}

		public static void ResetMenuBarLayout(int UserId, string ClassName)
		{
			if (LayoutCache.SaveLayoutMachineWide)
				UserId = 0;

			string filePath = Path.Combine(LayoutFolder, string.Format("{2}.MenuBars.{0}.{1}.xml", ClassName, UserId,_layoutBaseFileName));

			if (File.Exists(filePath))
				File.Delete(filePath);
		}

		public static void ResetGridLayout(int UserId, string className)
		{
			if (LayoutCache.SaveLayoutMachineWide)
				UserId = 0;
			// The pattern has no wildcard, so only the unpostfixed file, e.g.
			// VeldaLin.Grids.OrderForm.7.xml, is removed and postfixed grids stay;
			// Directory.GetFiles throws if the folder does not exist.
			foreach (string file in Directory.GetFiles(LayoutFolder, string.Format("{1}.Grids.{2}.{0}.xml", UserId,_layoutBaseFileName, className)))
			{
				File.Delete(file);
			}
		}

		public static void ResetGridLayout(string className)
		{
			// The user part is the wildcard, so VeldaLin.Grids.OrderForm.*.xml removes every
			// user's files for the class, including id 0 and postfixed names like
			// OrderForm.7.Main.xml, regardless of the machine-wide setting.
			foreach (string file in Directory.GetFiles(LayoutFolder, string.Format("{1}.Grids.{2}.{0}.xml", "*", _layoutBaseFileName, className)))
			{
				File.Delete(file);
			}
		}

		public static void ResetGridLayout(int UserId)
		{
			if (LayoutCache.SaveLayoutMachineWide)
				UserId = 0;
			// This deletes every grid layout for this user whose name has no postfix, for example
			// "VeldaLin.Grids.OrderForm.7.xml". Postfixed files such as
			// "VeldaLin.Grids.OrderForm.7.Main.xml" are not matched.
			foreach (string file in Directory.GetFiles(LayoutFolder, string.Format("{1}.Grids.*.{0}.xml", UserId,_layoutBaseFileName)))
			{
				File.Delete(file);
			}
		}

		public static void RestoreDockingLayout(int UserId, string ClassName, DockManager DockManager)
		{
			if (CheckFolder())
			{

				try
				{
					if (LayoutCache.SaveLayoutMachineWide)
						UserId = 0;

					string filePath = Path.Combine(LayoutFolder, string.Format("{2}.Dock.{0}.{1}.xml", ClassName, UserId,_layoutBaseFileName));

					// Without a saved file, the dock manager keeps the layout it already has.
					if (File.Exists(filePath))
						DockManager.RestoreLayoutFromXml(filePath);
				}
				catch (Exception ex)
				{

				}
			}
		}

		public static void RestoreMenuBarLayout(int UserId, string ClassName, BarManager BarManager)
		{

			if (CheckFolder())
			{
				try
				{
					if (LayoutCache.SaveLayoutMachineWide)
						UserId = 0;
					
					string filePath = Path.Combine(LayoutFolder, string.Format("{2}.MenuBars.{0}.{1}.xml", ClassName, UserId,_layoutBaseFileName));

					if (File.Exists(filePath))
						BarManager.RestoreLayoutFromXml(filePath);
				}
				catch (Exception ex)
				{

				}
			}
		}

		public static void RestoreTileLayout(int UserId, string ClassName, TileControl tileControl)
		{
			if (CheckFolder())
			{
				try
				{
					if (LayoutCache.SaveLayoutMachineWide)
						UserId = 0;

					string filePath = Path.Combine(LayoutFolder, string.Format("{2}.TileControl.{0}.{1}.xml", ClassName, UserId,_layoutBaseFileName));

					if (File.Exists(filePath))
						tileControl.RestoreLayoutFromXml(filePath);
				}
				catch (Exception ex)
				{

				}
			}
		}

		public static void RestoreGridLayout(int UserId, string ClassName, GridView GridView, string postFix = "")
		{
			if (CheckFolder())
			{
				try
				{
					if (LayoutCache.SaveLayoutMachineWide)
						UserId = 0;

                    if (!string.IsNullOrEmpty(postFix))
                        postFix = "." + postFix;

                    string filePath = Path.Combine(LayoutFolder, string.Format("{2}.Grids.{0}.{1}{3}.xml", ClassName, UserId, _layoutBaseFileName, postFix));

					if (File.Exists(filePath))
						GridView.RestoreLayoutFromXml(filePath);

					// Runs whether or not a saved file was found; an exception thrown by the
					// restore skips it.
					GridHelper.GridHelper.PrepareLayoutGridView(GridView);
				}
				catch (Exception ex)
				{

				}
			}
		}

        /// <summary>
        /// Unlike the layout methods, this neither calls CheckFolder nor applies the machine-wide
        /// id, and it omits the base prefix, e.g. Filters.7.xml for fileName Filters and user 7.
        /// </summary>
        public static void SerializeToFilterXml<T>(T src, string fileName, int UserId) where T : class, new()
        {

            string filePath = Path.Combine(LayoutFolder, string.Format("{0}.{1}.xml", fileName, UserId));
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            // The writer creates or overwrites the file, and the using block closes it even when
            // Serialize throws; exceptions reach the caller.
            using (System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(filePath, System.Text.Encoding.UTF8))
            {
                serializer.Serialize(writer, src);
                writer.Flush();
            }
        }

        /// <summary>
        /// Reads the file SerializeToFilterXml wrote for the same fileName and UserId; it returns
        /// null when the file is missing, while XML that does not fit T makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        public static T DeserializeFromFilterXml<T>(string fileName, int UserId) where T : class, new()
        {
            string filePath = Path.Combine(LayoutFolder, string.Format("{0}.{1}.xml", fileName, UserId));
            if (File.Exists(filePath))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (TextReader textReader = new StreamReader(filePath))
                {
                    return serializer.Deserialize(textReader) as T;
                }
            }
            else
                return null;
        }
    }
}
