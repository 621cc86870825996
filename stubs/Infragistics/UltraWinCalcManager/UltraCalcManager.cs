// Stand-in for Infragistics (Infragistics.Win.UltraWinCalcManager and Infragistics.Win.CalcEngine), written from this project's callers only.
// The grid evaluates its own column formulas; the calc manager is only the component the grids point to.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component, ISupportInitialize
    {
        public UltraCalcManager() { }
        /// <summary>Accepts a null container (a top-level form's Container is null).</summary>
        public UltraCalcManager(IContainer container) { container?.Add(this); }
        public Control ContainingControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.CalcEngine
{
    /// <summary>Placeholder: the namespace is imported but none of its types is used.</summary>
    public static class NamespaceAnchor { }
}
