/*
 * Moves values between this program and a Siemens S7 PLC through Sharp7, and stores and reads
 * order documents and the system log in SQL Server. ConnectS7 has to run first: it hands the
 * caller the connected S7Client that every PLC read and write then receives. Those read and write
 * methods turn .NET values into the big-endian byte layout of the PLC data block and back again.
 * Except for ConnectS7, they log failures through GeneralFunctions.LogEvent and return a fallback
 * value instead of throwing. The SQL methods each open their own connection from the LEOSS
 * connection string. StoreOrders empties the incoming order list in batches and inserts each new
 * order head together with its positions in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using RestSharp;
using Serilog;
using Sharp7;

namespace RenvoMex.SelmeNo.Manager.Domain
{
    /// <summary>
    /// Static helpers that address data block areas of one PLC. Each method takes the client
    /// returned by ConnectS7 and opens no connection of its own.
    /// </summary>
    class SiemensFunctions
    {
        //Method for S7 PLC Siemens Connection
        public static void ConnectS7(ref S7Client siemensClient, Settings appSettings)
        {
            // The ref parameter is overwritten with a brand-new client, so the caller's variable
            // ends up holding the connected instance and any client it held before is replaced.
            siemensClient = new S7Client();

            // Rack and slot arrive as strings and go through Convert.ToInt32, so a non-numeric
            // setting raises a FormatException before any network attempt is made.
            int connectionResult = siemensClient.ConnectTo(appSettings.SiemensSettings.txtSiemensIP, Convert.ToInt32(appSettings.SiemensSettings.txtSiemensRack), Convert.ToInt32(appSettings.SiemensSettings.txtSiemensSlot));
            // Sharp7 returns 0 on success and a nonzero error code on failure. This method throws
            // on failure instead of logging, so the caller has to handle the connection error
            // itself.
            if (connectionResult != 0)
            {
                throw new Exception("Povezava na napravo Siemens Simatic S7 NI USPELA: Odgovor naprave: " + siemensClient.ErrorText(connectionResult));
            }
        }

        // ---------------------------------------------------------- WRITE TO S7 PLC - SIEMENS DEVICE ---------------------------------------------------------
        

        /// <summary>
        /// Funkcija za pisanje v Siemens FLOAT
        /// </summary>
        public static int WritePLC_Float(S7Client siemensClient, int Datablock, int startByte, float value)
        {
            // Return value is 0 on success and the Sharp7 error code after a failed write. If an
            // exception arises before WriteArea assigns a code, it stays 0.
            int result = 0;

            try
            {
                // A REAL in the PLC takes 4 bytes, the same size as a .NET float.
                byte[] buffer = new byte[4];
                float[] floatTemp = new float[1];
                floatTemp[0] = value;

                // BlockCopy copies the float's raw bytes in machine order, which is little-endian
                // on typical hosts, and the reverse then puts them in the big-endian order the S7
                // data block uses.
                Buffer.BlockCopy(floatTemp, 0, buffer, 0, buffer.Length);
                Array.Reverse(buffer);

                // An amount of 1 with word length S7WLReal writes exactly one 4-byte value at
                // startByte in the given data block.
                result = siemensClient.WriteArea(S7Consts.S7AreaDB, Datablock, startByte, 1, S7Consts.S7WLReal, buffer);

                if (result != 0)
                {
                    // The exception is caught by the handler below at once. Its only job is to
                    // send the error text into the log, and the nonzero code is still returned to
                    // the caller.
                    throw new Exception("Napaka:" + siemensClient.ErrorText(result));
                }
                else { return result; }
            }
            catch (Exception ex)
            {
                GeneralFunctions.LogEvent(GeneralFunctions.GetCurrentMethod(), new Exception("Zapisovanje FLOAT spodletelo!", ex), GeneralFunctions.ProgramVersion);
            }

            // Reached only after the catch, so the caller receives the failed write's error code,
            // or 0 if the exception came before any code was assigned.
            return result;
        }

        /// <summary>
        /// Same pattern as WritePLC_Float for a 2-byte signed INT: returns 0 on success, otherwise
        /// the logged error code.
        /// </summary>
        public static int WritePLC_Int16(S7Client siemensClient, int Datablock, int startByte, Int16 value)
        {
            int result = 0;

            try
            {
                // GetBytes yields the host's little-endian order; reversing it gives the
                // big-endian layout of the PLC. For example, 258 becomes bytes 0x01, 0x02.
                byte[] buffer = BitConverter.GetBytes(value);
                Array.Reverse(buffer);

                result = siemensClient.WriteArea(S7Consts.S7AreaDB, Datablock, startByte, 1, S7Consts.S7WLInt, buffer);

                if (result != 0)
                {
                    throw new Exception("Napaka:" + siemensClient.ErrorText(result));
                }
                else { return result; }
            }
            catch (Exception ex)
            {
                GeneralFunctions.LogEvent(GeneralFunctions.GetCurrentMethod(), new Exception("Zapisovanje INT16 spodletelo!", ex), GeneralFunctions.ProgramVersion);
            }

            return result;
        }

        /// <summary>
        /// Reads one 2-byte INT from the data block and decodes it with S7.GetIntAt, which reads
        /// the bytes in big-endian order.
        /// </summary>
        public static int ReadPLC_Int16(S7Client siemensClient, int Datablock, int startByte)
        {
            try
            {
                // Two bytes are needed because S7WLInt with amount 1 transfers one 16-bit value.
                byte[] buffer = new byte[2];

                int result = siemensClient.ReadArea(S7Consts.S7AreaDB, Datablock, startByte, 1, S7Consts.S7WLInt, buffer);

                if (result != 0)
                {
                    throw new Exception("Napaka:" + siemensClient.ErrorText(result));
                }

                return S7.GetIntAt(buffer, 0);
            }
            catch (Exception ex)
            {
                GeneralFunctions.LogEvent(GeneralFunctions.GetCurrentMethod(), new Exception("Branje Int16 spodletelo!", ex), GeneralFunctions.ProgramVersion);
            }

            // -1 is returned only when the read fails or an exception is thrown. Because it is also a valid INT16
            // value, callers cannot tell it apart from a real reading.
            return -1;
        }

        /// <summary>
        /// Funkcija za pisanje v Siemens Boolean
        /// </summary>
        public static int WritePLC_Boolean(S7Client siemensClient, int Datablock, int startByte, Enumerators.BitLocation bit, bool value)
        {
            // Returns 0 on success, otherwise the error code of the failed write after it has been
            // logged.
            int result = 0;

            try
            {
                byte[] buffer = new byte[1];

                // Only the lowest bit of the buffer byte matters for a single-bit transfer, so 1
                // and 0 stand for true and false.
                if (value == true)
                {
                    buffer[0] = 1;
                }
                else
                {
                    buffer[0] = 0;
                }

                // For S7WLBit, Sharp7 takes a bit address instead of a byte offset, so the byte is
                // multiplied by 8 and the bit index added. For example, startByte 10 with (int)bit
                // equal to 3 gives bit address 83.
                result = siemensClient.WriteArea(S7Consts.S7AreaDB, Datablock, (startByte * 8) + (int)bit, 1, S7Consts.S7WLBit, buffer);

                if (result != 0)
                {
                    throw new Exception("Napaka:" + siemensClient.ErrorText(result));
                }
                else { return result; }
            }
            catch (Exception ex)
            {
                GeneralFunctions.LogEvent(GeneralFunctions.GetCurrentMethod(), new Exception("Zapisovanje BOOL spodletelo!", ex), GeneralFunctions.ProgramVersion);
            }

            return result;
        }

        /// <summary>
        /// Funkcija za branje iz Siemens Boolean
        /// </summary>
        public static bool ReadPLC_Boolean(S7Client siemensClient, int Datablock, int startByte, Enumerators.BitLocation bit)
        {
            // Starts as false, so a failed read returns false, the same value as a real cleared
            // bit.
            bool value = false;

            try
            {
                byte[] buffer = new byte[1];

                // Uses the same bit address as WritePLC_Boolean, so writes and reads with the same
                // startByte and bit hit the same PLC bit.
                int result = siemensClient.ReadArea(S7Consts.S7AreaDB, Datablock, (startByte * 8) + (int)bit, 1, S7Consts.S7WLBit, buffer);

                if (result != 0)
                {
                    throw new Exception("Napaka:" + siemensClient.ErrorText(result));
                }
                else
                {
                    // After a single-bit read the value sits in bit 0 of byte 0 of the buffer.
                    value = S7.GetBitAt(buffer, 0, 0);

                    return value;
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.LogEvent(GeneralFunctions.GetCurrentMethod(), new Exception("Branje bool spodletelo!", ex), GeneralFunctions.ProgramVersion);
            }

            return value;
        }

        /// <summary>
        /// Funkcija za branje iz Siemens BYTE
        /// </summary>
        public static byte ReadPLC_Byte(S7Client siemensClient, int Datablock, int startByte)
        {
            try
            {
                byte[] buffer = new byte[1];

                // Reads one byte at startByte. This is a byte offset, unlike the bit address used
                // by the boolean methods.
                int result = siemensClient.ReadArea(S7Consts.S7AreaDB, Datablock, startByte, 1, S7Consts.S7WLByte, buffer);

                if (result != 0)
                {
                    throw new Exception("Napaka:" + siemensClient.ErrorText(result));
                }
                else
                {
                    return buffer[0];
                }
            }
            catch (Exception ex)
            {
                GeneralFunctions.LogEvent(GeneralFunctions.GetCurrentMethod(), new Exception("Branje byte spodletelo!", ex), GeneralFunctions.ProgramVersion);
            }

            // 0 is returned after any failure, which is also a valid byte value, so callers cannot
            // tell a failed read from a real zero.
            return 0;
        }

        

    }



    #region DatabaseFunctions

    /// <summary>
    /// Database access for the system log, order documents (order_document) and their positions
    /// (order_position). Every method opens its own connection and disposes it before returning.
    /// </summary>
    class SQLFunctions
    {
        /// <summary>
        /// Prebere Event log iz baze
        /// </summary>
        /// <param name="appSettings">Nastavitve programa</param>
        public static List<LogViewItem> ReadEventLog(Settings appSettings)
        {
            // Collects one LogViewItem per SystemLog row returned by the query, in the query's
            // order.
            List<LogViewItem> Seznam = new List<LogViewItem>();

            using (SqlConnection sqlCon = new SqlConnection(appSettings.LEOSS_Settings.txtLeossConnectionString))
            {
                using (SqlCommand sqlCom = new SqlCommand("", sqlCon))
                {
                    sqlCon.Open();

                    // Limits the log to rows from the last 120 days, newest first by ID. Style 13
                    // formats the timestamp as day, month name, year and a 24-hour time with
                    // milliseconds.
                    sqlCom.CommandText = "SELECT Message, Level, CONVERT(VARCHAR(30), Timestamp, 13) as TimeStamp, Exception FROM SystemLog WHERE TimeStamp >= DATEADD(day, -120, GETDATE()) ORDER BY ID DESC";

                    DataTable dtError = new DataTable();

                    using (SqlDataAdapter adap = new SqlDataAdapter(sqlCom))
                    {
                        adap.Fill(dtError);
                    }

                    foreach (DataRow row in dtError.Rows)
                    {
                        LogViewItem item = new LogViewItem();

                        // Delitev napak in podrobnosti na posamezne kose. TRACE IZPAD
                        string[] splitted = row["Message"].ToString().Split(';');

                        // Split always returns at least one element, even for an empty message.
                        // For example, "A;B;C" gives Napaka "A" and two trace entries, "B" and
                        // "C", while a message with no semicolon gives no trace entries.
                        if (splitted.Length > 0)
                        {
                            item.Napaka = splitted[0];
                            item.Datum = row["TimeStamp"].ToString();
                            item.Level = row["Level"].ToString();

                            item.TraceData = new List<TraceMessage>();
                            for (int i = 1; i < splitted.Length; i++)
                            {
                                item.TraceData.Add(new TraceMessage { Sporocilo = splitted[i] });
                            }
                        }

                        Seznam.Add(item);
                    }
                }
            }

            return Seznam;
        }

        /// <summary>
        /// Returns every position stored for one order_document id, or an empty list when none
        /// exist. id_order_document is selected but not mapped into the result.
        /// </summary>
        internal static List<OrderDocumentDetail> GetOrderDetails(int orderId, Settings appSettings)
        {
            using (SqlConnection sqlCon = new SqlConnection(appSettings.LEOSS_Settings.txtLeossConnectionString))
            {
                using (SqlCommand sqlCom = new SqlCommand("", sqlCon))
                {
                    sqlCon.Open();

                    sqlCom.CommandText = " SELECT id, id_order_document, sku, rfid, amount FROM order_position WHERE id_order_document = @orderId";

                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@orderId", orderId);

                    DataTable dtDetails = new DataTable();

                    using (SqlDataAdapter adap = new SqlDataAdapter(sqlCom))
                    {
                        adap.Fill(dtDetails);
                    }

                    // Conversions run on every row. A NULL rfid or amount would make Convert
                    // throw, because Convert does not accept DBNull for bool or decimal.
                    return dtDetails.AsEnumerable().Select(row => new OrderDocumentDetail
                    {
                        id = Convert.ToInt32(row["id"]),
                        sku = Convert.ToString(row["sku"]),
                        rfid = Convert.ToBoolean(row["rfid"]),
                        amount = Convert.ToDecimal(row["amount"])
                    }).ToList();

                }
            }
        }

        /// <summary>
        /// Loads every order head, newest id first, without the real positions. Those come from
        /// GetOrderDetails.
        /// </summary>
        internal static List<OrderDocumentHead> GetAllOrdersHeads(Settings appSettings)
        {
            using (SqlConnection sqlCon = new SqlConnection(appSettings.LEOSS_Settings.txtLeossConnectionString))
            {
                using (SqlCommand sqlCom = new SqlCommand("", sqlCon))
                {
                    sqlCon.Open();

                    sqlCom.CommandText = " SELECT id, so_id, tracking_code, image_link, convert(varchar, insertDT, 13) insertDT FROM order_document " +
                                         "ORDER BY id DESC";

                    DataTable dtHeads = new DataTable();

                    using (SqlDataAdapter adap = new SqlDataAdapter(sqlCom))
                    {
                        adap.Fill(dtHeads);
                    }

                    // Each head gets a list that holds a single default-constructed
                    // OrderDocumentDetail, not rows from order_position.
                    return dtHeads.AsEnumerable().Select(row => new OrderDocumentHead
                    {
                        id = Convert.ToInt32(row["id"]),
                        so_id = Convert.ToInt64(row["so_id"]),
                        tracking_code = Convert.ToString(row["tracking_code"]),
                        image_link = Convert.ToString(row["image_link"]),
                        insertDT = Convert.ToString(row["insertDT"]),
                        orderDocumentDetails = new List<OrderDocumentDetail>() { new OrderDocumentDetail() }
                    }).ToList();
                }
            }
        }

        /// <summary>
        /// Consumes allDocuments.order_list: entries are removed as they are processed, so the
        /// caller's list is empty when this returns. The return value is the number of orders
        /// actually committed.
        /// </summary>
        internal static int StoreOrders(RootObject allDocuments, Settings appSettings)
        {
            // Batch size. Each batch is handled on its own fresh connection.
            int take = 100;
            int counter = 0;

            while (take > 0)
            {
                //preveri ali je v listi dovolj naročil za osvežit
                List<OrderList> takenList = allDocuments.order_list.Take(take).ToList();
                // Take never returns more than take items, so this always sets take to the batch
                // size actually obtained. For example, with 150 orders the batches are 100, then
                // 50; the third pass gets 0 items and ends the loop.
                if (!(takenList.Count > take)) take = takenList.Count;

                // Removal happens before processing, so orders in a batch that later fails are not
                // retried by this loop.
                allDocuments.order_list.RemoveRange(0, take);

                // An empty batch ends the loop. This also protects the IN list below from being
                // empty.
                if (takenList.Count == 0)
                {
                    break;
                }

                using (SqlConnection sqlCon = new SqlConnection(appSettings.LEOSS_Settings.txtLeossConnectionString))
                {
                    using (SqlCommand sqlCom = new SqlCommand("", sqlCon))
                    {
                        sqlCon.Open();

                        List<long> stornoIds = new List<long>();
                        foreach (OrderList item in takenList)
                        {
                            stornoIds.Add(item.so_id);
                        }

                        // The IN list is built from numeric so_id values of the current batch
                        // only, so the duplicate check covers one batch at a time.
                        sqlCom.CommandText = "SELECT so_id FROM order_document WHERE so_id IN (" + string.Join(", ", stornoIds) + ")";

                        DataTable existing = new DataTable();

                        using (SqlDataAdapter adap = new SqlDataAdapter(sqlCom))
                        {
                            adap.Fill(existing);
                        }

                        // The direct cast to long works only if so_id comes back from the database
                        // as a 64-bit integer. Any other column type makes the unboxing throw.
                        List<long> existingOrders = existing.AsEnumerable().Select(row => (long)row["so_id"]).ToList();

                        // Orders whose so_id is already stored are skipped silently and not
                        // counted.
                        List<OrderList> needToCreate = takenList.Where(item => !existingOrders.Contains(item.so_id)).ToList();
                        if (needToCreate.Count > 0)
                        {
                            foreach (OrderList item in needToCreate)
                            {
                                // One transaction per order, so a failure rolls back only that
                                // order's head and positions while the other orders in the batch
                                // still commit.
                                using (SqlTransaction transaction = sqlCon.BeginTransaction())
                                {
                                    try
                                    {
                                        // The command is shared by every statement of this order,
                                        // so it has to be tied to the current transaction before
                                        // executing.
                                        sqlCom.Transaction = transaction;

                                        // OUTPUT INSERTED.id returns the new identity, which
                                        // ExecuteScalar reads and the position inserts use as
                                        // their foreign key.
                                        sqlCom.CommandText = "INSERT INTO order_document(so_id, tracking_code, insertDT) OUTPUT INSERTED.id  VALUES(@so_id, @tracking_code, getdate())";

                                        sqlCom.Parameters.Clear();
                                        sqlCom.Parameters.AddWithValue("@so_id", item.so_id);
                                        // A null tracking_code must be passed as DBNull.Value. A
                                        // plain null parameter value would not be sent as SQL
                                        // NULL.
                                        sqlCom.Parameters.AddWithValue("@tracking_code", item.tracking_code == null ? (object)DBNull.Value : item.tracking_code);

                                        int orderDocumentInsert = Convert.ToInt32(sqlCom.ExecuteScalar());

                                        // A null product_list would throw here, inside the try, so
                                        // that order is rolled back and logged like any other
                                        // failure.
                                        foreach (ProductList detail in item.product_list)
                                        {
                                            sqlCom.CommandText = "INSERT INTO order_position(id_order_document, sku, rfid, amount) VALUES (@id_order_document, @sku, @rfid, @amount)";

                                            sqlCom.Parameters.Clear();
                                            sqlCom.Parameters.AddWithValue("@id_order_document", orderDocumentInsert);
                                            sqlCom.Parameters.AddWithValue("@sku", detail.sku);
                                            sqlCom.Parameters.AddWithValue("@rfid", detail.rfid);
                                            sqlCom.Parameters.AddWithValue("@amount", detail.amount);
                                            sqlCom.ExecuteNonQuery();
                                        }
                                        transaction.Commit();
                                        // Counted only once the commit has succeeded.
                                        counter++;
                                    }
                                    catch (Exception ex)
                                    {
                                        // The failure is logged as a warning and processing
                                        // continues with the next order, not aborted.
                                        Log.Warning(ex, "Napaka pri zapisu dokumenta naročila v podatkovno bazo. Dokument: {@Dokument} z TrackingCode {@TrackingCode}", item.so_id, item.tracking_code);
                                        transaction.Rollback();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return counter;
        }

        /// <summary>
        /// Returns the head of one order by id without image_link or positions. The result must be
        /// exactly one row.
        /// </summary>
        internal static OrderDocumentHead GetOrderHead(int orderId, Settings appSettings)
        {
            using (SqlConnection sqlCon = new SqlConnection(appSettings.LEOSS_Settings.txtLeossConnectionString))
            {
                using (SqlCommand sqlCom = new SqlCommand("", sqlCon))
                {
                    sqlCon.Open();

                    sqlCom.CommandText = " SELECT id, so_id, tracking_code, convert(varchar, insertDT, 13) insertDT FROM order_document " +
                        " WHERE id = @id " +
                        " ORDER BY id DESC";

                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@id", orderId);

                    DataTable dtHead = new DataTable();

                    using (SqlDataAdapter adap = new SqlDataAdapter(sqlCom))
                    {
                        adap.Fill(dtHead);
                    }

                    // Zero rows (unknown id) or more than one row both lead to the exception
                    // below, which reports how many rows were found.
                    if (dtHead.Rows.Count == 1)
                    {
                        return new OrderDocumentHead
                        {
                            id = Convert.ToInt32(dtHead.Rows[0]["id"]),
                            so_id = Convert.ToInt64(dtHead.Rows[0]["so_id"]),
                            tracking_code = Convert.ToString(dtHead.Rows[0]["tracking_code"]),
                            insertDT = Convert.ToString(dtHead.Rows[0]["insertDT"])
                        };
                    }
                    else
                    {
                        throw new Exception(string.Format("Napaka pri pridobivanju glave. Za naročilo id {0} obstaja {1} glav", orderId, dtHead.Rows.Count));
                    }
                }
            }
        }

        /// <summary>
        /// Looks up an order id by tracking code and returns -1 when no row matches.
        /// </summary>
        internal static int GetOrderId(string trackingCode, Settings appSettings)
        {
            using (SqlConnection sqlCon = new SqlConnection(appSettings.LEOSS_Settings.txtLeossConnectionString))
            {
                using (SqlCommand sqlCom = new SqlCommand("", sqlCon))
                {
                    sqlCon.Open();

                    // ExecuteScalar keeps only the first row, so with several orders sharing a
                    // tracking code the highest id wins.
                    sqlCom.CommandText = " SELECT id FROM order_document " +
                        " WHERE tracking_code = @trackingCode " +
                        " ORDER BY id DESC";

                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@trackingCode", trackingCode);

                    int id = -1;
                    object resultQuery = sqlCom.ExecuteScalar();                    
                    // ExecuteScalar returns null when there are no rows, and the TryParse guards
                    // against a value that does not parse as an int.
                    if (resultQuery != null && int.TryParse(resultQuery.ToString(), out id))
                    {
                        return id;
                    }
                    else
                    {
                        return -1;
                    }
                }
            }
        }

        /// <summary>
        /// Stores imagePath as the image_link of one order. A mismatch in the affected row count is
        /// only logged, never thrown.
        /// </summary>
        internal static void LinkImageToOrder(int orderId, string imagePath, Settings appSettings)
        {
            using (SqlConnection sqlCon = new SqlConnection(appSettings.LEOSS_Settings.txtLeossConnectionString))
            {
                using (SqlCommand sqlCom = new SqlCommand("", sqlCon))
                {
                    sqlCon.Open();

                    sqlCom.CommandText = @"UPDATE order_document SET image_link = @image_link 
                                        WHERE id = @id";


                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@image_link", imagePath);
                    sqlCom.Parameters.AddWithValue("@id", orderId);

                    int noOfTimesUpdated = 0;
                    // Exactly one row is expected. An unknown orderId gives 0 and produces a
                    // warning, but the method still returns normally.
                    if ((noOfTimesUpdated = sqlCom.ExecuteNonQuery()) != 1)
                    {
                        Log.Warning(string.Format("Napaka v funkciji LinkImageToOrder - kreacija povezave, bi se morala vpisati na točno en zapis v bazi, ampak je vplivala na {0} zapisov", noOfTimesUpdated));
                    }
                }
            }
        }
    }



    #endregion

    /// <summary>
    /// Shared constant tables. They are static and mutable, so a change made by one caller is seen
    /// by all others.
    /// </summary>
    public class StaticValues
    {
        public static int defaultAntenaDwellTime = 150;
        /// <summary>
        /// Port numbers are stored as boxed ints in object arrays: 1 to 8, 1 to 4 and 1 to 2 for
        /// the three antenna port counts.
        /// </summary>
        public static object[] RFIDAntenaOutputs8Port = new object[] { 1, 2, 3, 4, 5, 6, 7, 8 };
        public static object[] RFIDAntenaOutputs4Port = new object[] { 1, 2, 3, 4 };
        public static object[] RFIDAntenaOutputs2Port = new object[] { 1, 2 };
        public static object[] RFIDReaderIO = new object[] { 1, 2, 3, 4 };

        /// <summary>
        /// Sorted by key in steps of 100 from 0 to 4700. The values rise roughly tenfold for every
        /// 1000 of key, for example 3000 maps to 1 and 4000 maps to 10.
        /// </summary>
        public static SortedList<int, double> RFIDPowerInWatts = new SortedList<int, double>()
        {
            {0,0.001 },
            {100,0.001 },
            {200,0.001 },
            {300,0.002 },
            {400,0.002 },
            {500,0.003 },
            {600,0.004 },
            {700,0.005 },
            {800,0.006 },
            {900,0.008 },
            {1000,0.01 },
            {1100,0.013 },
            {1200,0.016 },
            {1300,0.02 },
            {1400,0.025 },
            {1500,0.032 },
            {1600,0.04 },
            {1700,0.05 },
            {1800,0.063 },
            {1900,0.079 },
            {2000,0.1 },
            {2100,0.126 },
            {2200,0.158 },
            {2300,0.2 },
            {2400,0.25 },
            {2500,0.316 },
            {2600,0.398 },
            {2700,0.5 },
            {2800,0.63 },
            {2900,0.8 },
            {3000,1 },
            {3100,1.3 },
            {3200,1.6 },
            {3300,2 },
            {3400,2.5 },
            {3500,3.2 },
            {3600,4 },
            {3700,5 },
            {3800,6.3 },
            {3900,8 },
            {4000,10 },
            {4100,13 },
            {4200,16 },
            {4300,20 },
            {4400,25 },
            {4500,32 },
            {4600,40 },
            {4700,50 },
        };

    }
    
    /// <summary>
    /// Holds one semicolon-separated segment after the first, as split from a SystemLog message by
    /// ReadEventLog.
    /// </summary>
    public class TraceMessage
    {
        public string Sporocilo { get; set; }
    }
}
