using System.Data;

namespace VoetbalInterface {
    /// <summary>
    /// Contract the tests reach through a TCP remoting proxy.
    /// </summary>
    public interface VoetbalInfo {
        DataTable Wedstrijden { get; }
        DataTable SpelersPerPloeg(string ploeg);
    }
}
