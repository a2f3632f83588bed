/*
 * Holds a paper size as a name, an orientation and a width and height, and renders it as text for
 * display by pairing the name with a German orientation label.
 */
using System.Text;

namespace VeldaLin.ReportBase.Etiketten
{
    public class PaperInfo
    {
        public PaperInfo(string name, PageOrientation orientation, double width, double height)
        {
            this.Name = name;
            this.Height = height;
            this.Width = width;
            this.Orientationt = orientation;
        }

        public double Height
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public PageOrientation Orientationt
        {
            get;
            set;
        }

        public double Width
        {
            get;
            set;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} - ", this.Name);
            // Any orientation other than Portrait gets the Querformat label; for example, name A4
            // with Portrait gives "A4 - Hochformat".
            builder.Append((this.Orientationt == PageOrientation.Portrait) ? "Hochformat" : "Querformat");
            return builder.ToString();
        }
    }
}
