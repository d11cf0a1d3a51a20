/*
 * Drives a repair loop over a model file by chaining external tools through sh. bin/bach checks
 * the file, the redcsl program under Constants.redlog simplifies any formula bach prints, and
 * bin/smt proposes new parameter values from config/temp.txt. doCheck runs the loop: each round
 * adds one simplified constraint, rewrites temp.txt with the file's parameter ranges and every
 * constraint so far, then writes the solver's values into the file before checking again. CheckEnv
 * separately confirms that each tool runs and prints an expected marker. The constructor must run
 * first, since it creates temp.txt and fills Constants.redlog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Text.RegularExpressions;

namespace IFTTTUI
{
  public class Checker
  {
    /// <summary>
    /// Guards the creation and rewriting of config/temp.txt; it is per instance, so it only orders
    /// access within one Checker.
    /// </summary>
    object temp_lock = new object();
    /// <summary>
    /// Holds the solver's latest answer lines, whose first two tab fields are name and value; it is
    /// non-empty once a repair round has changed values, which turns a later "ok" into "fine".
    /// </summary>
    List<string> para = new List<string>();
    public Checker()
    {
      lock (temp_lock)
      {
        if(!File.Exists("config/temp.txt"))
        {
          File.Create("config/temp.txt").Dispose();
        }
      }

      // Filled once per process from the first line of config/redlog.txt, from its eighth
      // character on; a line shorter than seven characters throws.
      if (Constants.redlog == "")
      {
        string[] cfg = File.ReadAllLines("config/redlog.txt");
        Constants.redlog = cfg[0].Substring(7).Replace("\r\n", "");
      }

    }

    public List<string> getPara()
    {
      return para;
    }


    /// <summary>
    /// The three tools are tried in order and the first missing marker returns false; any
    /// exception, such as a missing binary or file, also gives false.
    /// </summary>
    public bool CheckEnv()
    {
      try
      {
        string cmd = "bin/bach config/bach_test.bha 10";
        // docmd returns only the first output line, so the bach marker must appear there.
        string res = docmd(cmd);
        if (res.Contains("BoundedVerification begin"))
        {
          res = docmd("bin/smt config/smt_test.txt");
          if (res.Contains("para_1000"))
          {
            string cmdname = Constants.redlog + "/redcsl";
            System.Diagnostics.Process openProcess = new System.Diagnostics.Process();
            openProcess.StartInfo.FileName = cmdname;
            openProcess.StartInfo.UseShellExecute = false;
            openProcess.StartInfo.RedirectStandardInput = true;
            openProcess.StartInfo.RedirectStandardOutput = true;
            openProcess.StartInfo.RedirectStandardError = true;
            openProcess.Start();
            openProcess.StandardInput.Flush();
            openProcess.StandardInput.WriteLine("load redlog;");
            openProcess.StandardInput.WriteLine("rlset ofsf;");
            openProcess.StandardInput.Flush();
            openProcess.StandardInput.WriteLine("quit;");
            openProcess.StandardInput.Flush();
            openProcess.StandardInput.WriteLine("exit");
            openProcess.StandardInput.AutoFlush = true;
            res = openProcess.StandardOutput.ReadToEnd();
            openProcess.WaitForExit();
            openProcess.Close();
            // Success means "1:" shows up anywhere in redcsl's output after the two setup
            // commands.
            if (res.Contains("1:"))
              return true;
            else return false;
          }
          else return false;

        }
        else return false;
      }
      catch (Exception)
      {

        return false;
      }
    }

    public string doCheck(string path)
    {
      // The path is wrapped in single quotes and each embedded quote becomes '\'' so sh reads it
      // literally; a null path becomes an empty argument.
      string cmd = "bin/bach '" + (path ?? "").Replace("'", "'\\''") + "'";
      string res = "";
      List<string> ranges;
      List<string> constraints = new List<string>();
      while (true)
      {
        res = docmd(cmd);
        // "reachable" is returned as is; "ok" means the file passed, and becomes "fine" when
        // earlier rounds changed its values.
        if ((para.Count == 0 && res == "ok") || res == "reachable")
          return res;
        else if (para.Count != 0 && res == "ok")
          return "fine";
        else
        {
          // Any other first line from bach is treated as a formula and handed to redcsl for
          // simplification.
          string Constraint = doFix(res);
          // Whole-word "and" and "or" are marked before the spaces go, so a name holding them
          // stays whole; each mark then becomes one space.
          Constraint = Regex.Replace(Constraint, @"\b(and|or)\b", "\n$1\n").Replace(" ", "").Replace("(", " ( ").Replace(")", " ) ").Replace("\n", " ");
          // A constraint that simplifies to "false" means no values can satisfy it, so the loop
          // stops with "error".
          if (Constraint == "false")
            return "error";
          // Constraints accumulate across rounds, so each new solver answer must satisfy every
          // earlier constraint too.
          constraints.Add(Constraint);
          ranges = getParaRange(path);
          writeSMT(ranges, constraints);
          para.Clear();
          para = FindNewPara();
          // An empty solver answer ends with "error"; otherwise the loop has no round limit and
          // only stops on ok, reachable or error.
          if (para.Count == 0)
            return "error";
          changParaValue(path, para);
        }
      }
    }

    List<string> FindNewPara()
    {
      List<string> res = new List<string>();
      System.Diagnostics.Process openProcess = new System.Diagnostics.Process();
      openProcess.StartInfo.FileName = "sh";
      openProcess.StartInfo.UseShellExecute = false;
      openProcess.StartInfo.RedirectStandardInput = true;
      openProcess.StartInfo.RedirectStandardOutput = true;
      openProcess.StartInfo.RedirectStandardError = true;
      openProcess.Start();
      openProcess.StandardInput.WriteLine("bin/smt config/temp.txt&exit");
      openProcess.StandardInput.AutoFlush = true;
      string many_line_result = openProcess.StandardOutput.ReadToEnd();
      openProcess.WaitForExit();
      openProcess.Close();
      // Only output that is exactly "error" is rejected; every other non-empty line becomes one
      // entry.
      if (many_line_result != "error")
      {
        string[] temp = many_line_result.Split(new string[2] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < temp.Length; i++)
        {
          res.Add(temp[i]);
        }
      }
      return res;
    }

    void writeSMT(List<string> range, List<string> constraint)
    {
      // temp.txt gets a "para:" section of name, bounds and value lines, then a "constraint:"
      // section, all CRLF-ended.
      string content = "para:\r\n";
      for (int i = 0; i < range.Count; i++)
      {
        content += range[i] + "\r\n";
      }
      content += "constraint:\r\n";
      for (int j = 0; j < constraint.Count; j++)
      {
        content += constraint[j] + "\r\n";
      }
      lock (temp_lock)
      {
        File.WriteAllText("config/temp.txt", content);
      }
    }

    List<string> getParaRange(string path)
    {
      List<string> ranges = new List<string>();
      string[] lines = File.ReadAllLines(path);
      bool inVariables = false;
      for (int index = 0; index < lines.Length; ++index)
      {
        if (lines[index].Contains("relation:"))
        {
          inVariables = false;
          break;
        }
        if (inVariables)
        {
          // Every line between "variable" and the "relation:" line must hold ":", "[", "]" and "
          // in ", or Substring throws.
          string name = lines[index].Substring(0, lines[index].IndexOf(":"));
          string bounds = lines[index].Substring(lines[index].IndexOf("[") + 1, lines[index].IndexOf("]") - lines[index].IndexOf("[") - 1).Replace(",", "\t");
          // A parameter line looks like "p1: 5 in [0,10]" and becomes "p1\t0\t10\t5". The length
          // ends at the space before "in".
          string value = lines[index].Substring(lines[index].IndexOf(":") + 1, lines[index].IndexOf(" in ") - lines[index].IndexOf(":") - 1).Trim();
          ranges.Add(name + "\t" + bounds + "\t" + value);
        }
        // inVariables is set after the checks, so the "variable" line itself is never parsed.
        if (lines[index] == "variable")
          inVariables = true;
      }
      return ranges;
    }

    void changParaValue(string path,List<string> values)
    {
      string[] lines = File.ReadAllLines(path);
      for (int index = 0; index < values.Count; ++index)
      {
        string name = values[index].Split('\t')[0];
        string value = values[index].Split('\t')[1];
        for (int i = 0; i < lines.Length; ++i)
        {
          if (lines[i].StartsWith(name + ":"))
          {
            // For "p1: 5 in [0,10]" and "p1\t7", head is "p1:" and rest is " in [0,10]", giving
            // "p1:7 in [0,10]".
            string head = lines[i].Substring(0, lines[i].IndexOf(":") + 1);
            string rest = lines[i].Substring(lines[i].IndexOf(" in "));
            lines[i] = head + value + rest;
          }
        }
        // The file is rewritten after each parameter, so the last write carries every update.
        File.WriteAllText(path, string.Join("\r\n", lines));
      }
    }
    //解析得到的约束条件
    string doFix(string cmd)
    {
      string redcsl = Constants.redlog + "/redcsl";
      System.Diagnostics.Process openProcess = new System.Diagnostics.Process();
      openProcess.StartInfo.FileName = redcsl;
      openProcess.StartInfo.UseShellExecute = false;
      openProcess.StartInfo.RedirectStandardInput = true;// 重定向标准输入 
      openProcess.StartInfo.RedirectStandardOutput = true;// 重定向标准输出
      openProcess.StartInfo.RedirectStandardError = true;//重定向错误输出

      //启动进程
      openProcess.Start();

      openProcess.StandardInput.Flush();
      openProcess.StandardInput.WriteLine("load redlog;");
      openProcess.StandardInput.WriteLine("rlset ofsf;");
      openProcess.StandardInput.Flush();

      //执行命令
      openProcess.StandardInput.WriteLine(cmd);
      openProcess.StandardInput.WriteLine("quit;");
      openProcess.StandardInput.Flush();
      openProcess.StandardInput.WriteLine("exit");
      openProcess.StandardInput.AutoFlush = true;

      //得到输出结果
      string output = openProcess.StandardOutput.ReadToEnd();
      openProcess.WaitForExit();//等待控制台退出
      openProcess.Close();
      // Takes the reply printed after the "3: " prompt, skipping four characters past its start
      // and stopping two characters before "4: ".
      string fstr = output.Substring(output.IndexOf("3: ") + 4, output.IndexOf("4: ") - output.IndexOf("3: ") - 6);
      string[] lines = fstr.Split(new string[2] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
      fstr = "";
      for (int i = 0; i < lines.Length; i++)
      {
        // Blank lines are dropped and the rest joined with a leading space, so the result starts
        // with a space.
        if (lines[i].Trim() != "")
          fstr = fstr + " " + lines[i];
      }
      return fstr;
    }
    //底层执行SH命令得到结果
    string docmd(string cmd)
    {
      System.Diagnostics.Process openProcess = new System.Diagnostics.Process();
      openProcess.StartInfo.FileName = "sh";
      openProcess.StartInfo.UseShellExecute = false;
      openProcess.StartInfo.RedirectStandardInput = true;// 重定向标准输入 
      openProcess.StartInfo.RedirectStandardOutput = true;// 重定向标准输出
      openProcess.StartInfo.RedirectStandardError = true;//重定向错误输出

      //启动进程
      openProcess.Start();

      // The command is followed by "&exit" so the shell ends once the tool has been started.
      openProcess.StandardInput.WriteLine(cmd + "&exit");
      openProcess.StandardInput.AutoFlush = true;
      //获取输出流
      string output = openProcess.StandardOutput.ReadLine();

      openProcess.WaitForExit();//等待控制台退出
      openProcess.Close();
      return output;
    }
  }
}
