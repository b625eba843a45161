// Ställföreträdare för TalroZa-servern: konsolprogrammet, körs med mono.
using System;
using System.Threading;

namespace TidterminalServer
{
    internal static class Program
    {
        /// <summary>
        /// mono TidterminalServer.exe &lt;url&gt; &lt;datafil.xml&gt;; avslutas med Ctrl+C.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Användning: mono TidterminalServer.exe <url> <datafil.xml>");
                return 1;
            }

            using (var server = new Servervard(args[0], args[1]))
            {
                Console.WriteLine("Tidterminaltjänsten: " + server.Tjanstadress);
                Console.WriteLine("Uppdateringar: " + server.Uppdateringsadress);

                var stopp = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopp.Set(); };
                stopp.WaitOne();
            }
            return 0;
        }
    }
}
