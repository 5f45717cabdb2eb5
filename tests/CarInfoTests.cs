/*
 * Checks the vehicle-record panel once it is hosted in a shown form: the length limit of each
 * visible text box by name, the one radio button with its state and text, and how many visible
 * date pickers, buttons and picture boxes and colon-ended labels it carries.
 */
using System.Linq;
using System.Windows.Forms;
using CarInfo;
using Xunit;

public class CarInfoTests
{
    [Fact]
    public void PanelShowsEveryFieldOfTheRecordWithItsLimit()
    {
        using (Form form = new Form())
        {
            UserControl1 panel = new UserControl1();
            form.ClientSize = panel.Size;
            form.Controls.Add(panel);
            // Visible reads false for a child until its form is displayed, so without Show every
            // Visible filter below would count nothing.
            form.Show();
            Control.ControlCollection shown = panel.Controls;
            var limits = shown.OfType<TextBox>().Where(box => box.Visible).ToDictionary(box => box.Name, box => box.MaxLength);
            Assert.Equal(50, limits["tbCarPaiHao1"]);
            Assert.Equal(22, limits["tbCarXin1"]);
            Assert.Equal(120, limits["tbCarJiaHao1"]);
            Assert.Equal(22, limits["tbCarColor1"]);
            Assert.Equal(120, limits["tbCarRemark1"]);
            RadioButton radio = shown.OfType<RadioButton>().Single();
            Assert.True(radio.Checked);
            Assert.Equal("默认显示", radio.Text);
            Assert.Equal(4, shown.OfType<DateTimePicker>().Count(picker => picker.Visible));
            Assert.Equal(3, shown.OfType<Button>().Count(button => button.Visible));
            Assert.True(shown.OfType<PictureBox>().Single().Visible);
            Assert.Equal(9, shown.OfType<Label>().Count(label => label.Text.EndsWith("：")));
        }
    }
}
