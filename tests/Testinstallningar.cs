using Xunit;

// Testerna delar processens miljö (XDG_DATA_HOME för Klientinformation och offlinedatabasen,
// Tidterminal.exe.config i utdatakatalogen) och körs därför en i taget.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
