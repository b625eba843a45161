/*
 * Result values returned by ScriptEngine.SetUpLocalDataStore.
 */
namespace Cydemex.TalroZa.Tidterminal.WCFClient.DatabaseScriptEngine
{
  public enum ScriptEngineStatus
  {
    Unchanged,
    Created,
    Updated
  }
}
