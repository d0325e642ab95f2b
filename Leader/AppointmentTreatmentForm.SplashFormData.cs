/*
 * Nested private holder that pairs a title string with a message string.
 */
using System.Windows.Forms;

public partial class AppointmentTreatmentForm : Form {
  private sealed class SplashFormData {
    public string Title;
    public string Message;

    public SplashFormData() {
    }
  }
}
