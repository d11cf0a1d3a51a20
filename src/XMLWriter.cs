using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace IFTTTUI
{
    /// <summary>
    /// Records a participant's answers. Each run of RuleList (init) or UserStudy (init2) gets its
    /// own file results/study_yyyyMMdd_HHmmss_fff.xml in the working directory:
    /// &lt;study window="RuleList" start="..."&gt;
    ///   &lt;question policy="1" answer="yes" found="12.5" total="40.2" checker="8.1"&gt;
    ///     &lt;rule id="1"&gt;IF temperature above 28 ...&lt;/rule&gt;
    ///   &lt;/question&gt;
    ///   &lt;fix policy="1" satisfied="YES" checks="2" check_time="1.3" fixes="1" fix_time="4.2"/&gt;
    /// &lt;/study&gt;
    /// </summary>
    public static class XMLWriter
    {
        static XmlDocument doc;
        static string file;

        public static void init()
        {
            start("RuleList");
        }

        public static void init2()
        {
            start("UserStudy");
        }

        static void start(string window)
        {
            DateTime now = DateTime.Now;
            Directory.CreateDirectory("results");
            file = "results/study_" + now.ToString("yyyyMMdd_HHmmss_fff") + ".xml";
            doc = new XmlDocument();
            XmlElement root = doc.CreateElement("study");
            root.SetAttribute("window", window);
            root.SetAttribute("start", now.ToString("s"));
            doc.AppendChild(root);
            doc.Save(file);
        }

        /// <summary>
        /// answers: "yes" or "no", then an id and a rule text per picked rule. The times are
        /// seconds: until Yes was picked, on the question, and in the checker.
        /// </summary>
        public static void gotoNext(int policy, List<string> answers, double t1, double t2, double t3)
        {
            XmlElement q = doc.CreateElement("question");
            q.SetAttribute("policy", policy.ToString());
            q.SetAttribute("answer", answers[0]);
            q.SetAttribute("found", t1.ToString());
            q.SetAttribute("total", t2.ToString());
            q.SetAttribute("checker", t3.ToString());
            for (int i = 1; i + 1 < answers.Count; i += 2)
            {
                XmlElement r = doc.CreateElement("rule");
                r.SetAttribute("id", answers[i]);
                r.InnerText = answers[i + 1];
                q.AppendChild(r);
            }
            doc.DocumentElement.AppendChild(q);
            doc.Save(file);
        }

        public static void addFixResult(int policy, string satisfied, int check_num, double check_time, int fix_num, double fix_time)
        {
            XmlElement f = doc.CreateElement("fix");
            f.SetAttribute("policy", policy.ToString());
            f.SetAttribute("satisfied", satisfied);
            f.SetAttribute("checks", check_num.ToString());
            f.SetAttribute("check_time", check_time.ToString());
            f.SetAttribute("fixes", fix_num.ToString());
            f.SetAttribute("fix_time", fix_time.ToString());
            doc.DocumentElement.AppendChild(f);
            doc.Save(file);
        }
    }
}
