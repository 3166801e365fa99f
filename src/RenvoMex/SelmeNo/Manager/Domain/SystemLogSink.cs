/*
 * Serilog sink that opens a new SQL connection for each event, inserts one SystemLog row and
 * closes the connection. The connection string is read at each Emit, so a changed setting applies
 * from the next event on.
 */
using System;
using System.Data.SqlClient;
using Serilog.Core;
using Serilog.Events;

namespace RenvoMex.SelmeNo.Manager.Domain
{
    /// <summary>
    /// Serilog sink that writes each event as a row of SystemLog in the LEOSS database named in
    /// the settings.
    /// </summary>
    public class SystemLogSink : ILogEventSink
    {
        private readonly Settings appSettings;

        public SystemLogSink(Settings appSettings)
        {
            this.appSettings = appSettings;
        }

        public void Emit(LogEvent logEvent)
        {
            using (SqlConnection sqlCon = new SqlConnection(appSettings.LEOSS_Settings.txtLeossConnectionString))
            {
                using (SqlCommand sqlCom = new SqlCommand("INSERT INTO SystemLog(Message, Level, TimeStamp, Exception) VALUES (@Message, @Level, @TimeStamp, @Exception)", sqlCon))
                {
                    sqlCon.Open();

                    // Renders the template; LogEvent's {Napaka:l} puts its joined text in without
                    // quotes.
                    sqlCom.Parameters.AddWithValue("@Message", logEvent.RenderMessage());
                    sqlCom.Parameters.AddWithValue("@Level", logEvent.Level.ToString());
                    sqlCom.Parameters.AddWithValue("@TimeStamp", logEvent.Timestamp.LocalDateTime);
                    // DBNull rather than null, since a parameter holding null is treated as not
                    // supplied.
                    sqlCom.Parameters.AddWithValue("@Exception", logEvent.Exception == null ? (object)DBNull.Value : logEvent.Exception.ToString());
                    sqlCom.ExecuteNonQuery();
                }
            }
        }
    }
}
