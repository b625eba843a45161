/*
 * Creates or upgrades a local SQL Server Compact database from versioned SQL scripts, then
 * verifies, repairs if needed, and shrinks it. SetUpLocalDataStore creates a missing database
 * file, or upgrades an existing one, treating an existing file with no tables as empty.
 * UpgradeDatabase compares the target versions in an XML file beside the application with the rows
 * in the DB_VERSION table. It then runs the missing Ver_N.sql scripts for each release inside a
 * single TransactionScope and records each release's version. A version is held as a
 * System.Version: Major.Minor identify the release, and Build.Revision identify the script level
 * within it.
 */
using System;
using System.IO;
using System.Data.SqlServerCe;
using System.Transactions;
using System.Xml;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

using Cydemex.TalroZa.Tidterminal.Loggning;

namespace Cydemex.TalroZa.Tidterminal.WCFClient.DatabaseScriptEngine
{
  internal class ScriptEngine
  {
    private string m_ConnectionString = String.Empty;
    private string m_databasePath = String.Empty;

    /// <summary>
    /// Resolved against the application base directory, so the result does not depend on the
    /// process working directory.
    /// </summary>
    private string m_versionsFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CydemexTidterminalVersions.xml");

    internal ScriptEngine(string databasePath, string connectionString)
    {
      m_databasePath = databasePath;
      m_ConnectionString = connectionString;
    }

    /// <summary>
    /// The status is Created for a new file and Updated for any existing file, even when no script
    /// ran, so this method never returns Unchanged.
    /// </summary>
    internal ScriptEngineStatus SetUpLocalDataStore()
    {
      ScriptEngineStatus status = ScriptEngineStatus.Unchanged;

      if (!File.Exists(m_databasePath))
      {
        CreateDatabase();
        UpgradeDatabase(true);
        status |= ScriptEngineStatus.Created;
      }
      else
      {
        // A file with no tables has no DB_VERSION table to read, so it is upgraded as if new,
        // running every script from 1.
        UpgradeDatabase(IsDatabaseEmpty());
        status |= ScriptEngineStatus.Updated;
      }

      VerifyDatabase();

      return status;
    }

    /// <summary>
    /// Uses its own connection, separate from the one the upgrade later opens inside the
    /// transaction; a null count is treated as empty.
    /// </summary>
    private bool IsDatabaseEmpty()
    {
      bool empty = true;
      using (SqlCeCommand command = new SqlCeCommand())
      {
        command.Connection = new SqlCeConnection(m_ConnectionString);
        command.Connection.Open();

        command.CommandText = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES";
        object result = command.ExecuteScalar();
        if (result != null && Convert.ToInt32(result) > 0)
        {
          empty = false;
        }

        command.Connection.Close();
      }
      return empty;
    }


    /// <summary>
    /// If verification fails, the database is repaired while keeping whatever rows can be
    /// recovered. A file-sharing-violation exception is logged and swallowed, so Shrink still runs;
    /// any other exception propagates.
    /// </summary>
    private void VerifyDatabase()
    {
      using (SqlCeEngine engine = new SqlCeEngine(m_ConnectionString))
      {
        try
        {
          if (!engine.Verify(VerifyOption.Default))
          {
            engine.Repair(m_ConnectionString, RepairOption.RecoverCorruptedRows);
          }
        }
        catch (Exception ex)
        {
          if (ex.Message.StartsWith("There is a file sharing violation"))
          {
            Logging.LogError(Source.WCFClient, ex.Message);
          }
          else
            throw;
        }
        engine.Shrink();
      }
    }

    private void UpgradeDatabase(bool empty)
    {
      List<VersionItem> currentVersion = null;

      // The version file is read before the transaction opens, so a missing or malformed file
      // throws before the database is touched.
      List<VersionItem> updateToVersions = ReadVersionFile(m_versionsFilePath);

      // All scripts and DB_VERSION writes share this scope; if anything throws, Complete is never
      // reached and disposing the scope rolls every change back.
      using (TransactionScope trans = new TransactionScope())
      {
        using (SqlCeConnection conn = new SqlCeConnection(m_ConnectionString))
        {
          conn.Open();

          if (empty)
            currentVersion = new List<VersionItem>(); //create an empty version
          else
          {
            currentVersion = GetVersionInformation(conn);
          }

          if (!CheckIfUpdateNecessary(currentVersion, updateToVersions))
          {
            Logging.LogError(Source.WCFClient, "No Offline db update needed");
            return;
          }
          else
            Logging.LogError(Source.WCFClient, "Offline db update needed");

          ScriptReader reader = new ScriptReader();

          using (SqlCeCommand command = new SqlCeCommand())
          {
            command.Connection = conn;

            // Releases are visited in ascending version order because ReadVersionFile sorts them,
            // so earlier releases are scripted first.
            foreach (VersionItem item in updateToVersions)
            {
              int startScriptVersion = 1;

              // The target Build is the number of the last script to run; Revision plays no part
              // in choosing scripts.
              int endScriptVersion = item.Version.Build;

              Version currentRelease = FindReleaseVersion(currentVersion, item.Version.Major, item.Version.Minor);

              if (currentRelease == null || currentRelease < item.Version)
              {
                try
                {
                  if (currentRelease != null)
                    startScriptVersion = currentRelease.Build + 1;

                  for (int i = startScriptVersion; i <= endScriptVersion; i++)
                  {
                      // The release folder name is "Major.Minor", for example "2.1".
                      string script = reader.GetVersionScript(item.Version.Major.ToString() + "." + item.Version.Minor.ToString(), i.ToString());

                      if (script == null)
                        throw new Exception("Det finns felaktigheter bland skriptbasens objekt, uppskriptningen kan ej fortsätta.");

                      //run bulk script
                      foreach (string s in script.Trim(Environment.NewLine.ToCharArray()).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
                      {
                        // Each segment between semicolons becomes one command, with CR and LF
                        // characters trimmed from its ends; empty segments are dropped by the
                        // split.
                        command.CommandText = s.Trim(Environment.NewLine.ToCharArray());
                        // Every statement is logged before it runs, so the last logged statement
                        // identifies the one that failed.
                        Logging.LogError(Source.WCFClient, "Scripting - " + command.CommandText);
                        command.ExecuteNonQuery();
                      }
                  }
                }
                catch (Exception ex)
                {
                  // Rethrowing leaves the transaction incomplete, so every script already run in
                  // this upgrade is rolled back.
                  Logging.LogError(Source.WCFClient, "Error when scripting - " + ex.ToString());
                  throw ex;
                }
              }

              // Runs for every target release, including ones already current, rewriting the same
              // values into DB_VERSION.
              UpdateVersion(command.Connection, item.Version);
            }
          }
        }

        // Reached only when every release was scripted and recorded without an exception.
        trans.Complete();
      }
    }

    private void CreateDatabase()
    {
      using (SqlCeEngine engine = new SqlCeEngine(m_ConnectionString))
      {
        engine.CreateDatabase();
      }
    }

    private void UpdateVersion(SqlCeConnection connection, Version toVersion)
    {
      string dbVersion = toVersion.Major + "." + toVersion.Minor;
      string scriptVersion = toVersion.Build + "." + toVersion.Revision;

      string Sql = string.Empty;

      if (VersionExists(connection, dbVersion))
        Sql = "UPDATE DB_VERSION SET LOP_NR_SCRIPTVER = @SCRIPTVER WHERE LOP_NR_VERSION = @VERSION";
      else
        Sql = "INSERT INTO DB_VERSION (LOP_NR_VERSION, LOP_NR_SCRIPTVER) VALUES(@VERSION, @SCRIPTVER)";

      using (SqlCeCommand command = new SqlCeCommand(Sql, connection))
      {
        command.CommandTimeout = 0;

        SqlCeParameter paraVersion = new SqlCeParameter("@VERSION", SqlDbType.Decimal);
        // The '.' is swapped for the current culture's separator so that decimal.Parse, which uses
        // the current culture, reads "2.1" correctly where the separator is ','.
        paraVersion.Value = decimal.Parse(dbVersion.Replace(".", NumberDecimalSeparator));
        paraVersion.Precision = 8;
        paraVersion.Scale = 4;
        command.Parameters.Add(paraVersion);

        SqlCeParameter paraScriptVersion = new SqlCeParameter("@SCRIPTVER", SqlDbType.Decimal);
        paraScriptVersion.Value = decimal.Parse(scriptVersion.Replace(".", NumberDecimalSeparator));
        paraScriptVersion.Precision = 8;
        paraScriptVersion.Scale = 4;
        command.Parameters.Add(paraScriptVersion);

        command.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Returns true when at least one DB_VERSION row has the given release decimal; the release
    /// string is parsed the same way as in UpdateVersion.
    /// </summary>
    private bool VersionExists(SqlCeConnection connection, string release)
    {
      using (SqlCeCommand command = new SqlCeCommand("SELECT COUNT(LOP_NR_VERSION) AS ANTAL FROM DB_VERSION WHERE LOP_NR_VERSION = @LOP_NR_VERSION", connection))
      {
        SqlCeParameter param = new SqlCeParameter("@LOP_NR_VERSION", SqlDbType.Decimal);
        param.Value = decimal.Parse(release.Replace(".", NumberDecimalSeparator));
        param.Precision = 8;
        param.Scale = 4;
        command.Parameters.Add(param);
        command.CommandTimeout = 0;
        return Convert.ToInt32(command.ExecuteScalar()) > 0;
      }
    }

    /// <summary>
    /// Checks if versions exists which needs updates.
    /// </summary>
    /// <param name="DbVersions">Current versions installed in Offline DB</param>
    /// <param name="TidterminalVersions">Versions available in DB scripts directory</param>
    /// <returns>true if update is needed</returns>
    public Boolean CheckIfUpdateNecessary(List<VersionItem> DbVersions, List<VersionItem> TidterminalVersions)
    {
      //empty database or database without any versions must be updated
      if (DbVersions.Count == 0)
        return true;

      // After sorting, index 0 holds the lowest target release. An empty target list combined with
      // a non-empty DbVersions list throws here.
      Version firstTidterminalVersion = TidterminalVersions[0].Version;
      bool needUpdate = false;

      foreach (VersionItem dbVersion in DbVersions)
      {
        Version tidterminalVersion = FindReleaseVersion(TidterminalVersions, dbVersion.Version.Major, dbVersion.Version.Minor);

        if (tidterminalVersion == null && dbVersion.Version >= firstTidterminalVersion)
        {
          //Dbversion release not found among tidterminal available releases, probably uninstalled version of CydemexTidterminal
          needUpdate = true;
          break;
        }
        else if (tidterminalVersion != null && dbVersion.Version < tidterminalVersion)
        {
          //Db build should be updated
          needUpdate = true;
          break;
        }
      }

      // Any target release with no installed row also forces an update, for example a new 2.2
      // release when only 2.1 is installed.
      foreach (VersionItem tidterminalVersion in TidterminalVersions)
      {
        if (FindReleaseVersion(DbVersions, tidterminalVersion.Version.Major, tidterminalVersion.Version.Minor) == null)
        {
          //new db release found
          needUpdate = true;
          break;
        }
      }

      return needUpdate;
    }

    /// <summary>
    /// Matches only on Major and Minor and returns the full Version of the first match, so callers
    /// can compare Build and Revision; returns null if none matches.
    /// </summary>
    public Version FindReleaseVersion(List<VersionItem> versions, int major, int minor)
    {
      foreach (VersionItem item in versions)
      {
        if (item.Version.Major == major && item.Version.Minor == minor)
          return item.Version;
      }
      return null;
    }

    /// <summary>
    /// Expects a "root" element with integer "pre" and "post" attributes and "version" children
    /// with "release" and "script" attributes. Example: release "2.1" with script "5" becomes
    /// 2.1.5.0. The pre and post values are copied onto every item.
    /// </summary>
    public List<VersionItem> ReadVersionFile(string path)
    {
      List<VersionItem> versionNumbers = new List<VersionItem>();

      using (FileStream fstream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
      {
        XmlDocument document = new XmlDocument();
        document.Load(fstream);
        XmlNode rootNode = document.SelectSingleNode("root");
        int preVersion = Convert.ToInt32(rootNode.Attributes["pre"].Value);
        int postVersion = Convert.ToInt32(rootNode.Attributes["post"].Value);

        if (rootNode != null)
        {
          foreach (XmlNode versionNode in rootNode.SelectNodes("version"))
          {
            string releaseVersion = versionNode.Attributes["release"].Value;
            string scriptVersion = versionNode.Attributes["script"].Value;

            if (scriptVersion.IndexOf('.') < 0)
              scriptVersion += ".0";

            versionNumbers.Add(new VersionItem(new Version(releaseVersion + "." + scriptVersion), preVersion, postVersion));
          }
        }

        // The sort uses VersionItem.CompareTo, giving ascending System.Version order.
        versionNumbers.Sort();

        return versionNumbers;
      }
    }

    /// <summary>
    /// Reads both decimal columns as doubles formatted in the current culture and turns ',' back
    /// into '.'. Example: 2.1 and 5 give "2.1" and "5.0", which become 2.1.5.0. Pre and Post are
    /// set to 0.
    /// </summary>
    private List<VersionItem> GetVersionInformation(SqlCeConnection connection)
    {
      List<VersionItem> versionNumbers = new List<VersionItem>();

      using (SqlCeCommand command = new SqlCeCommand("SELECT LOP_NR_VERSION, LOP_NR_SCRIPTVER FROM DB_VERSION ORDER BY LOP_NR_VERSION, LOP_NR_SCRIPTVER", connection))
      {
        command.CommandTimeout = 0;

        using (SqlCeDataReader reader = command.ExecuteReader())
        {
          while (reader.Read())
          {
            string release = reader.GetDouble(0).ToString().Replace(',', '.');
            string script = reader.GetDouble(1).ToString().Replace(',', '.');
            
            if (script.IndexOf('.') < 0)
              script += ".0";

            Version version = new Version(release + "." + script);
            versionNumbers.Add(new VersionItem(version, 0, 0));
          }
        }
        versionNumbers.Sort();
        return versionNumbers;
      }
    }
    /// <summary>
    /// The current culture's decimal separator, used when parsing version strings into decimal
    /// parameters.
    /// </summary>
    private string NumberDecimalSeparator
    {
      get
      {
        return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
      }
    }
  }
}
