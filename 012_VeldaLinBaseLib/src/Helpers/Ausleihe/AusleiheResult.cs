/*
 * Data holder for a lending outcome: a success flag, the related dboHistory record and a result
 * code, each set after parameterless construction.
 */
using System;
using VeldaLin.Data.XPO;

namespace VeldaLin.BaseLib.Helpers.Ausleihe
{
    public class AusleiheResult 
    {
        #region Properties
        public Boolean Success { get; set; }
        public dboHistory Historie { get; set; }
        public AusleiheResultCode Result { get; set; }
        
        #endregion

        #region Constructor
        public AusleiheResult()
        {
        }
        #endregion
    }
}
