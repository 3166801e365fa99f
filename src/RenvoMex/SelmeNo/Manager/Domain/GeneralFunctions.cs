using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using Serilog;

namespace RenvoMex.SelmeNo.Manager.Domain
{
    public static class GeneralFunctions
    {
        public static string ProgramVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// Zapiše napako v dnevnik. Sporočilo je napaka in njene notranje napake, ločene s ';',
        /// tako da ReadEventLog loči napako od vrstic sledi.
        /// </summary>
        public static void LogEvent(string method, Exception ex, string programVersion)
        {
            List<string> messages = new List<string>();
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                messages.Add(e.Message);
            }

            Log.ForContext("Method", method)
               .ForContext("ProgramVersion", programVersion)
               .Error(ex, "{Napaka:l}", string.Join(";", messages));
        }

        /// <summary>
        /// Ime metode, ki je klicala to funkcijo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMethod()
        {
            return new StackTrace().GetFrame(1).GetMethod().Name;
        }

        /// <summary>
        /// True for a dotted IPv4 address such as 192.168.1.10.
        /// </summary>
        public static bool CheckIPValid(string ip)
        {
            IPAddress address;
            return ip != null && ip.Split('.').Length == 4 && IPAddress.TryParse(ip, out address);
        }

        /// <summary>
        /// Returns an empty string when a connection opens, else the error text.
        /// </summary>
        public static string TestMssqlConnection(string connectionString)
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(connectionString))
                {
                    sqlCon.Open();
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
