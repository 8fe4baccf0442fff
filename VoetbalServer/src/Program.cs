/*
 * Applies the remoting settings from the process's own configuration file, then keeps the server
 * process alive until Enter.
 */
using System;
using System.Runtime.Remoting;

namespace VoetbalServer {
    class Program {
        static void Main(string[] args) {
            RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, false);
            Console.WriteLine("VoetbalServer luistert op tcp://localhost:8989/VoetbalInfo.rem; Enter stopt.");
            // Blocks here, because returning from Main ends the process and stops serving remote
            // calls.
            Console.ReadLine();
        }
    }
}
