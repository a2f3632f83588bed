/*
 * Attaches context help to a form, so that F1 on it opens a topic in VeldaLin.chm in the
 * application's startup folder.
 */
using System.IO;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls.Forms {
    public static class HelpProviderHelper {
        public static void SetHelpProviderForForm(VeldaLinBaseForm targetForm,string helpKeyword) {
            // A keyword without an htm ending gets ".htm" appended, so "Orders" becomes
            // "Orders.htm"; a null keyword throws here.
            if(!helpKeyword.EndsWith("htm")) {
                helpKeyword+=".htm";
            }
            HelpProvider helpProviderMain=new HelpProvider {HelpNamespace=Path.Combine(Application.StartupPath,"VeldaLin.chm")};
            helpProviderMain.SetHelpNavigator(targetForm,HelpNavigator.Topic);
            helpProviderMain.SetHelpKeyword(targetForm,helpKeyword);
            targetForm.AddObjectToDispose(helpProviderMain);
        }
    }
}
