// Stand-in for the COM interop of ADO (ADODB) and ADO Extensions (ADOX), which exist on Windows only:
// the members that 014's FieldLengthCheck calls for Access databases. Access cannot be had on this
// machine, so opening a connection says so.
using System;

namespace ADODB
{
    public class Connection
    {
        public string ConnectionString { get; set; }
        public void Open(string connectionString, string userId, string password, int options)
        {
            throw new PlatformNotSupportedException("ADO (COM) exists on Windows only.");
        }
    }
}

namespace ADOX
{
    public enum DataTypeEnum { adVarWChar = 202 }

    public class Property
    {
        public object Value { get; set; }
    }

    public class Properties
    {
        public Property this[string name] => throw new PlatformNotSupportedException("ADOX (COM) exists on Windows only.");
    }

    public class Column
    {
        public DataTypeEnum Type { get; set; }
        public Properties Properties { get; } = new Properties();
    }

    public class Columns
    {
        public Column this[string name] => throw new PlatformNotSupportedException("ADOX (COM) exists on Windows only.");
    }

    public class Table
    {
        public Columns Columns { get; } = new Columns();
    }

    public class Tables
    {
        public Table this[string name] => throw new PlatformNotSupportedException("ADOX (COM) exists on Windows only.");
    }

    public class Catalog
    {
        public object ActiveConnection { get; set; }
        public Tables Tables { get; } = new Tables();
    }
}
