/*
 * Serves football data as DataTables through provider-independent ADO.NET. The constructor
 * resolves the factory and connection string from the "voetbalDB" entry, and each query builds a
 * fresh connection, command and adapter from them. The SQL is read from app settings on every
 * call.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Configuration;
using VoetbalInterface;

namespace VoetbalDataLaag {
    /// <summary>
    /// Deriving from MarshalByRefObject lets callers in another application domain reach it through
    /// a proxy, not a copy.
    /// </summary>
    public class VoetbalInfoImpl : MarshalByRefObject, VoetbalInfo {
        private DbProviderFactory fabriek;
        private string connString;

        public VoetbalInfoImpl() {
            Console.WriteLine("start constructor");
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["voetbalDB"];
			Console.WriteLine("configuratie opgehaald");
			Console.WriteLine(cs == null ? null : cs.Name);
            fabriek = DbProviderFactories.GetFactory(cs.ProviderName);
			Console.WriteLine("fabriek aangemaakt");
            connString = cs.ConnectionString;
            Console.WriteLine("einde constructor");
        }

        public DataTable Wedstrijden {
            get {
                DbConnection cnn = fabriek.CreateConnection();
                cnn.ConnectionString = connString;
                DbCommand cmd = fabriek.CreateCommand();
                cmd.Connection = cnn;
                cmd.CommandText = ConfigurationManager.AppSettings["SELECT_WEDSTRIJDEN"];
                DbDataAdapter da = fabriek.CreateDataAdapter();
                da.SelectCommand = cmd;
                DataTable wedstrijden = new DataTable();
                // Fill opens the closed connection itself and closes it afterward, so no explicit
                // Open is needed.
                da.Fill(wedstrijden);
                return wedstrijden;
            }
        }

        public DataTable SpelersPerPloeg(string ploeg) {
            DbConnection cnn = fabriek.CreateConnection();
            cnn.ConnectionString = connString;
            DbCommand cmd = fabriek.CreateCommand();
            cmd.Connection = cnn;
            cmd.CommandText = ConfigurationManager.AppSettings["SELECT_SPELERS_PLOEG"];
			DbParameter param = fabriek.CreateParameter();
            // This name must match the placeholder in the configured SELECT_SPELERS_PLOEG text;
            // ploeg travels as a value, not as SQL.
            param.ParameterName = "@ploeg";
            param.Value = ploeg;
			cmd.Parameters.Add(param);
            DbDataAdapter da = fabriek.CreateDataAdapter();
            da.SelectCommand = cmd;
            DataTable spelers = new DataTable();
            da.Fill(spelers);
            return spelers;
        }
    }
}
