// Filtering of a view's rows by criteria: uses the in-memory evaluation of the XPO stand-in
// (DevExpress.Xpo's criteria evaluator, which that stand-in keeps internal), found by reflection.
using System;
using System.Reflection;
using DevExpress.Data.Filtering;

namespace DevExpress.XtraGrid.Views.Base
{
    static class CriteriaFit
    {
        static readonly Func<object, CriteriaOperator, bool> _fit = (Func<object, CriteriaOperator, bool>)Delegate.CreateDelegate(
            typeof(Func<object, CriteriaOperator, bool>),
            typeof(CriteriaOperator).Assembly.GetType("DevExpress.Xpo.Evaluator", true).GetMethod("Fit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static));

        public static bool Fit(CriteriaOperator criteria, object row) => _fit(row, criteria);
    }
}
