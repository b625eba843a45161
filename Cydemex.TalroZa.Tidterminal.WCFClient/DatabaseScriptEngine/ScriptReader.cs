/*
 * Locates and reads SQL upgrade scripts stored as ScriptMSCE\<release>\Ver_<scriptVersion>.sql
 * under the application base directory. Both methods build the same path from the same arguments.
 */
using System;
using System.IO;

namespace Cydemex.TalroZa.Tidterminal.WCFClient.DatabaseScriptEngine
{
  internal class ScriptReader
  {
    private string m_ScriptDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ScriptMSCE");

    internal ScriptReader()
    {
    }

    public string GetVersionScript(string release, string scriptVersion)
    {
      string fileName = "Ver_" + scriptVersion + ".sql";
      string releaseDir = Path.Combine(m_ScriptDir, release);
      string versionScript = Path.Combine(releaseDir, fileName);
      string script = String.Empty;

      // StreamReader throws if the file is missing, so a successful call returns the whole file
      // text rather than null.
      using (StreamReader reader = new StreamReader(versionScript))
      { script = reader.ReadToEnd(); }

      return script;
    }

    public bool VersionScriptExists(string release, string scriptVersion)
    {
      string fileName = "Ver_" + scriptVersion + ".sql";
      string releaseDir = Path.Combine(m_ScriptDir, release);

      string versionScript = Path.Combine(releaseDir, fileName);

      return File.Exists(versionScript);
    }
  }
}
