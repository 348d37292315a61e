// Stand-in for the ERP host's data-bound controls (namespace Sage.ObjectStore.Controls): plain WinForms
// controls that take part in the host's availability scheme (IAvailability).
using Sage.Common.Controls;

namespace Sage.ObjectStore.Controls
{
    public class CheckBox : System.Windows.Forms.CheckBox, IAvailability
    {
        public AvailabilityState State { get; private set; }

        public void SetState(AvailabilityState state)
        {
            State = state;
            Enabled = state == AvailabilityState.Available;
        }
    }

    /// <summary>A text box whose input follows a mask (the host's numeric and code boxes derive from it).</summary>
    public class MaskedTextBox : System.Windows.Forms.TextBox, IAvailability
    {
        public AvailabilityState State { get; private set; }

        public void SetState(AvailabilityState state)
        {
            State = state;
            Enabled = state == AvailabilityState.Available;
            ReadOnly = state == AvailabilityState.Inactive;
        }
    }
}
