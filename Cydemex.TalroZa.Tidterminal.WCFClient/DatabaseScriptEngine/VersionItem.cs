/*
 * Pairs a System.Version with Pre, Post, Synced and Checksum values, all settable through
 * properties. Ordering uses only the Version, so List.Sort arranges items by major, minor, build
 * and then revision. ScriptEngine builds these items from both the XML version file and the
 * DB_VERSION table.
 */
using System;

namespace Cydemex.TalroZa.Tidterminal.WCFClient.DatabaseScriptEngine
{
  public class VersionItem : IComparable<VersionItem>
  {
    private Version m_Version;
    private int m_Pre;
    private int m_Post;

    private bool m_Synced;
    private string m_Checksum = String.Empty;

    public VersionItem()
    { }

    public VersionItem(Version Version, int Pre, int Post)
    {
      m_Version = Version;
      m_Pre = Pre;
      m_Post = Post;
    }

    public VersionItem(Version Version, int Pre, int Post, bool Synced, string Checksum)
    {
      m_Version = Version;
      m_Pre = Pre;
      m_Post = Post;
      m_Synced = Synced;
      m_Checksum = Checksum;
    }

    public VersionItem(Version Version, bool Synced, string Checksum)
    {
      m_Version = Version;
      m_Synced = Synced;
      m_Checksum = Checksum;
    }

    public Version Version
    {
      get { return m_Version; }
      set { m_Version = value; }
    }

    public int Pre
    {
      get { return m_Pre; }
      set { m_Pre = value; }
    }

    public int Post
    {
      get { return m_Post; }
      set { m_Post = value; }
    }

    public bool Synced
    {
      get { return m_Synced; }
      set { m_Synced = value; }
    }

    public string Checksum
    {
      get { return m_Checksum; }
      set { m_Checksum = value; }
    }

    #region IComparable Members

    /// <summary>
    /// Delegates to System.Version comparison. A null other, or an item whose Version was never set
    /// (for example one made by the parameterless constructor), throws instead of ordering.
    /// </summary>
    public int CompareTo(VersionItem other)
    {
      return this.Version.CompareTo(other.Version);
    }

    #endregion
  }
}
