// The callers read the one image set of Symbole.resx, and the texts of Resources.resx, under the
// names below (each folder's resource class of the original); each name reads the same resources.

internal class Symbole : global::VeldaLin.Properties.Symbole { }

namespace VeldaLin
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }
}

namespace VeldaLin.Main
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }
}

namespace VeldaLin.Database.Settings
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }
}

namespace VeldaLin.Dialoge.Filter
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }
}

namespace VeldaLin.Formats
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }
}

namespace VeldaLin.Verwaltung
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }

    internal class Resources : global::VeldaLin.Properties.Resources
    {
        internal class Symbole : global::VeldaLin.Properties.Symbole { }
    }
}

namespace VeldaLin.Verwaltung.Gebühren
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }
}

namespace VeldaLin.Verwaltung.Historie.Termine
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }
}

namespace VeldaLin.Verwaltung.Medien.Listen
{
    internal class Symbole : global::VeldaLin.Properties.Symbole { }
}

namespace VeldaLin.Verwaltung.Medien.Common
{
    internal class Strings : global::VeldaLin.Strings { }
}

namespace VeldaLin.Verwaltung.Medien.Properties
{
    internal class Resources : global::VeldaLin.Properties.Symbole { }
}

namespace WinDesignResources
{
    internal class Properties : global::VeldaLin.Properties.Symbole { }
}
