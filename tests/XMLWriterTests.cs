/*
 * Runs one RuleList session through its handlers and reads back the result file it writes: each
 * question's policy, answer, picked rules and times. Newest takes the file in results with the
 * latest write time, so it must be read right after the window writes it, and it throws if the
 * folder is empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace IFTTTUI.Tests
{
    public class XMLWriterTests
    {
        public XMLWriterTests()
        {
            Ui.Init();
        }

        /// <summary>
        /// The result file of the latest run of a study window.
        /// </summary>
        internal static XmlDocument Newest()
        {
            string file = Directory.GetFiles("results").OrderBy(f => File.GetLastWriteTime(f)).Last();
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }

        [Fact]
        public void RuleListRecordsEachAnswerWithItsRulesAndTimes()
        {
            RuleList list = new RuleList();
            list.Show();
            // room_lable_click is private, so each label is passed to it as sender by reflection,
            // as a user's click would.
            Ui.Field<RadioButton>(list, "yes_button").Checked = true;
            Label rule1 = Ui.Field<List<Label>>(list, "bedroom_label_list")[0];
            // The ventilator rule, shown as 19, stands last in the kitchen; the living room's first
            // rule is shown as 17.
            foreach (Label picked in new[] { rule1, Ui.Field<List<Label>>(list, "kitchen_label_list")[7], Ui.Field<List<Label>>(list, "living_label_list")[0] })
                list.GetType().GetMethod("room_lable_click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { picked, System.EventArgs.Empty });
            // Next records the first question with its picks; the window is closed before the
            // second is answered.
            Ui.Click(list, "next_button_Click");
            list.Close();
            // Closing ends the application; its quit message is taken here, not by a later test.
            Application.DoEvents();

            XmlDocument doc = Newest();
            Assert.Equal("RuleList", doc.DocumentElement.GetAttribute("window"));
            XmlNodeList questions = doc.GetElementsByTagName("question");
            // The second question, left unanswered, is recorded as no with no rules.
            Assert.Equal(2, questions.Count);
            XmlElement q1 = (XmlElement)questions[0];
            Assert.Equal("1", q1.GetAttribute("policy"));
            Assert.Equal("yes", q1.GetAttribute("answer"));
            XmlElement rule = (XmlElement)q1.GetElementsByTagName("rule")[0];
            Assert.Equal("1", rule.GetAttribute("id"));
            Assert.Equal("IF temperature above 28 in the bedroom THEN turn on the AC-cooler", rule.InnerText);
            Assert.Equal("19", ((XmlElement)q1.GetElementsByTagName("rule")[1]).GetAttribute("id"));
            Assert.Equal("17", ((XmlElement)q1.GetElementsByTagName("rule")[2]).GetAttribute("id"));
            // The times are parsed as numbers; the time to find the rules may not exceed the
            // total.
            Assert.True(double.Parse(q1.GetAttribute("total")) >= double.Parse(q1.GetAttribute("found")));
            Assert.Equal("0", q1.GetAttribute("checker"));
            XmlElement q2 = (XmlElement)questions[1];
            Assert.Equal("2", q2.GetAttribute("policy"));
            Assert.Equal("no", q2.GetAttribute("answer"));
            Assert.Empty(q2.GetElementsByTagName("rule"));
        }
    }
}
