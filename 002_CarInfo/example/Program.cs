// Hosts the vehicle-record panel in a window sized to show the whole panel.
using System.Windows.Forms;
using CarInfo;

static class Program
{
    static void Main()
    {
        Form form = new Form { Text = "CarInfo" };
        UserControl1 panel = new UserControl1();
        form.ClientSize = panel.Size;
        form.Controls.Add(panel);
        Application.Run(form);
    }
}
