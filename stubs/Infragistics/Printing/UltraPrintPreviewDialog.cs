// Stand-in for Infragistics (Infragistics.Win.Printing), written from this project's callers only (a field type, never shown).
using System.ComponentModel;

namespace Infragistics.Win.Printing
{
    public class UltraPrintPreviewDialog : Component
    {
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) { container?.Add(this); }
    }
}
