/*
 * Integration tests start the server under mono and wait for its first output line. They then
 * query it through a TCP remoting proxy and run the console client against it. The Server fixture
 * is shared by the test class and killed after its tests.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using VoetbalInterface;
using Xunit;

public class Server : IDisposable {
    public Process Process = Start("VoetbalServer", "VoetbalServer.exe");

    public Server() { Process.StandardOutput.ReadLine(); }

    /// <summary>
    /// The working directory swaps VoetbalTests for the part name in this assembly's path, so
    /// .../VoetbalTests/bin becomes .../VoetbalServer/bin.
    /// </summary>
    public static Process Start(string part, string exe) {
        var info = new ProcessStartInfo("mono", exe) {
            WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory.Replace("VoetbalTests", part),
            UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
        return Process.Start(info);
    }

    public void Dispose() { Process.Kill(); }
}

public class VoetbalTests : IClassFixture<Server> {
    [Fact]
    public void SpelersPerPloegGivesThatTeamsPlayersOnly() {
        var info = (VoetbalInfo)Activator.GetObject(typeof(VoetbalInfo), "tcp://localhost:8989/VoetbalInfo.rem");
        Assert.Equal(new[] { "Jan Peeters", "Tom Maes" },
            info.SpelersPerPloeg("Club Brugge").Rows.Cast<DataRow>().Select(r => (string)r["naam"]));
        Assert.Empty(info.SpelersPerPloeg("Standard").Rows);
    }

    [Fact]
    public void ClientPrintsAllMatchesAsXml() {
        var client = Server.Start("VoetbalClientConsole", "VoetbalClientConsole.exe");
        client.StandardInput.Close();
        // An element's Value joins its descendants' text, giving strings like 1Club
        // BruggeAnderlecht2-1.
        var matches = XDocument.Parse(client.StandardOutput.ReadToEnd()).Root.Elements().Select(e => e.Value);
        Assert.Equal(new[] { "1Club BruggeAnderlecht2-1", "2AnderlechtGenk0-0", "3GenkClub Brugge1-3" }, matches);
    }
}
