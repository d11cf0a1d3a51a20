using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace IFTTTUI.Tests
{
    public class CheckResultTests
    {
        public CheckResultTests()
        {
            Ui.Init();
        }

        [Fact]
        public void CheckAndAutoFixInTheFixSuggestionUnlockTheNextQuestion()
        {
            UserStudy study = new UserStudy();
            study.Show();
            Assert.False(Ui.Field<Button>(study, "next_button").Enabled);
            CheckResult dialog = null;

            Ui.Run(() => Ui.Click(study, "button3_Click_1"), DialogResult.OK, window =>
            {
                dialog = (CheckResult)window;
                Ui.Click(dialog, "button11_Click");
                Ui.Click(dialog, "button12_Click");
                dialog.Close();
            });

            Assert.True(dialog.c1);
            Assert.True(dialog.c2);
            Assert.True(Ui.Field<Button>(study, "next_button").Enabled);
            Assert.False(Ui.Field<Button>(study, "button3").Enabled);

            // Closing the checker recorded its fix result in this run's result file.
            XmlDocument doc = XMLWriterTests.Newest();
            Assert.Equal("UserStudy", doc.DocumentElement.GetAttribute("window"));
            XmlElement fix = (XmlElement)doc.GetElementsByTagName("fix")[0];
            Assert.Equal("1", fix.GetAttribute("policy"));
            Assert.Equal("NO", fix.GetAttribute("satisfied"));
            Assert.Equal("1", fix.GetAttribute("checks"));
            Assert.Equal("1", fix.GetAttribute("fixes"));
            study.Dispose();
        }
    }
}
