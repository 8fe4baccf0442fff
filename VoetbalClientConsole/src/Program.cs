/*
 * Sets up .NET Remoting, gets a proxy to the VoetbalInfo object over TCP and writes its
 * Wedstrijden data to the console as XML.
 */
using System;
using System.Runtime.Remoting;

namespace VoetbalClientConsole {
    class Program {
        static void Main(string[] args) {
            RemotingConfiguration.Configure("VoetbalClientConsole.config", false);

            // GetObject only builds a proxy, so the server is first contacted when Wedstrijden is
            // read below.
            VoetbalInterface.VoetbalInfo voetbalInfo = (VoetbalInterface.VoetbalInfo)Activator.GetObject(typeof(VoetbalInterface.VoetbalInfo),
                "tcp://localhost:8989/VoetbalInfo.rem");

            voetbalInfo.Wedstrijden.WriteXml(Console.Out);
            // Waits for Enter so the written output stays visible.
            Console.ReadLine();
        }
    }
}
