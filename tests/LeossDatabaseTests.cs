/*
 * Checks the LEOSS database test button in the settings window and the SQLFunctions calls that
 * store orders, read them back, link an image and write the event log. The button test runs on the
 * UI through Ui.Run. The other tests call SQLFunctions directly with settings from Ui.LogToLeoss.
 * Orders come from Order and are keyed by DateTime.Now.Ticks, so each run's so_id values and PS
 * tracking codes are unlikely to match rows from earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvoMex.SelmeNo.Manager.Domain;
using Xunit;

namespace RenvoMex.SelmeNo.Manager.Tests
{
    public class LeossDatabaseTests
    {
        [Fact]
        public void ConnectionTestReportsSuccessAndFailures()
        {
            Ui.Run(() =>
            {
                Settings settings = Ui.FreshSettings();
                SettingsForm form = Ui.OpenSettings(new MainForm(settings, new SettingsCycle()), settings);
                System.Windows.Forms.TextBox connection = Ui.Field<System.Windows.Forms.TextBox>(form, "txtLeossConnectionString");

                // With Ui.LeossConnectionString the button must show exactly one message: a
                // caption and the success text.
                connection.Text = Ui.LeossConnectionString;
                Assert.Equal(new[] { "Test povezave|Povezava je uspela" }, Ui.Messages(() => Ui.Press(form, "btnTestLeossDBConnection")));

                // Two failing inputs are tried: a server on port 1 with a 2-second timeout, and
                // text that isn't a connection string. Each must give one message with the failure
                // caption followed by a non-empty reason.
                foreach (string failing in new[] { "Data Source=127.0.0.1,1;Initial Catalog=LEOSS;User ID=leoss;Password=leoss;Connect Timeout=2", "abc" })
                {
                    connection.Text = failing;
                    string message = Assert.Single(Ui.Messages(() => Ui.Press(form, "btnTestLeossDBConnection")));
                    Assert.StartsWith("Test povezave ni uspel|", message);
                    Assert.True(message.Length > "Test povezave ni uspel|".Length);
                }
            });
        }

        /// <summary>
        /// Products get SKU-0, SKU-1, … with rfid alternating true, false. For example, Order(7,
        /// 2m, 1.5m) gives tracking code PS7 with SKU-0 (rfid, 2) and SKU-1 (no rfid, 1.5).
        /// </summary>
        static OrderList Order(long soId, params decimal[] amounts)
        {
            return new OrderList
            {
                so_id = soId,
                tracking_code = "PS" + soId,
                product_list = amounts.Select((amount, i) => new ProductList { sku = "SKU-" + i, rfid = i % 2 == 0, amount = amount }).ToList()
            };
        }

        [Fact]
        public void StoredOrdersAreReadBackAndLinkedToTheirImage()
        {
            Settings settings = Ui.LogToLeoss();
            long soId = DateTime.Now.Ticks;
            // StoreOrders returns how many orders it stored, which is one here.
            Assert.Equal(1, SQLFunctions.StoreOrders(new RootObject { order_list = new List<OrderList> { Order(soId, 2m, 1.5m) } }, settings));

            // GetOrderId finds the order by tracking code and returns the id that the head, detail
            // and image-link calls take.
            int id = SQLFunctions.GetOrderId("PS" + soId, settings);
            OrderDocumentHead head = SQLFunctions.GetOrderHead(id, settings);
            Assert.Equal(soId, head.so_id);
            Assert.Equal("PS" + soId, head.tracking_code);
            List<OrderDocumentDetail> details = SQLFunctions.GetOrderDetails(id, settings);
            // The details must come back in the same order as the products were given.
            Assert.Equal(new[] { "SKU-0", "SKU-1" }, details.Select(d => d.sku));
            Assert.Equal(new[] { true, false }, details.Select(d => d.rfid));
            Assert.Equal(new[] { 2m, 1.5m }, details.Select(d => d.amount));

            SQLFunctions.LinkImageToOrder(id, "/slike/" + soId + ".jpg", settings);
            OrderDocumentHead listed = SQLFunctions.GetAllOrdersHeads(settings).Single(h => h.id == id);
            Assert.Equal("/slike/" + soId + ".jpg", listed.image_link);
            Assert.Equal(soId, listed.so_id);
            // insertDT is text made of a two-digit day, a three-letter month, the year and a time
            // with milliseconds. GetAllOrdersHeads and GetOrderHead must return the identical
            // string.
            Assert.Matches(@"^\d\d \w{3} \d{4} \d\d:\d\d:\d\d:\d{3}$", listed.insertDT);
            Assert.Equal(listed.insertDT, SQLFunctions.GetOrderHead(id, settings).insertDT);
        }

        [Fact]
        public void UnknownOrdersGiveMinusOneOrAnError()
        {
            Settings settings = Ui.LogToLeoss();

            // An unknown tracking code gives -1. An unknown id instead makes GetOrderHead throw a
            // plain Exception whose message names the id and the number of heads found, here 0.
            Assert.Equal(-1, SQLFunctions.GetOrderId("NI-TAKE-KODE", settings));
            Exception error = Assert.Throws<Exception>(() => SQLFunctions.GetOrderHead(-5, settings));
            Assert.Equal("Napaka pri pridobivanju glave. Za naročilo id -5 obstaja 0 glav", error.Message);
        }

        [Fact]
        public void StoreOrdersBatchesSkipsStoredAndRollsBackOnlyTheFailingOrder()
        {
            Settings settings = Ui.LogToLeoss();
            long first = DateTime.Now.Ticks;
            // Builds 150 orders, each with one product whose amount is its index plus one, so
            // order first+149 has amount 150.
            List<OrderList> orders = Enumerable.Range(0, 150).Select(i => Order(first + i, i + 1)).ToList();
            // Orders first+3 and first+120 are stored beforehand with amount 9, and the batch
            // below must skip them.
            Assert.Equal(2, SQLFunctions.StoreOrders(new RootObject { order_list = new List<OrderList> { Order(first + 3, 9m), Order(first + 120, 9m) } }, settings));
            // Order first+60 loses its product list, so storing it fails.
            orders[60].product_list = null;

            RootObject fetched = new RootObject { order_list = orders };
            // 150 orders, minus the 2 already stored, minus the failing one, gives 147.
            Assert.Equal(147, SQLFunctions.StoreOrders(fetched, settings));

            // The list passed in is empty after StoreOrders returns.
            Assert.Empty(fetched.order_list);
            // The failing order left no head behind, while the other orders were still stored.
            Assert.Equal(-1, SQLFunctions.GetOrderId("PS" + (first + 60), settings));
            // The pre-stored order kept amount 9, so a skipped order isn't overwritten. The last
            // order's amount of 150 shows the run reached the end of the list.
            Assert.Equal(9m, SQLFunctions.GetOrderDetails(SQLFunctions.GetOrderId("PS" + (first + 120), settings), settings).Single().amount);
            Assert.Equal(150m, SQLFunctions.GetOrderDetails(SQLFunctions.GetOrderId("PS" + (first + 149), settings), settings).Single().amount);
            // Exactly one head exists for first+3, so the second store created no duplicate.
            Assert.Equal(1, SQLFunctions.GetAllOrdersHeads(settings).Count(h => h.so_id == first + 3));

            // Entry 0 of the event log must be a warning whose text names the failed so_id.
            LogViewItem warning = SQLFunctions.ReadEventLog(settings)[0];
            Assert.Equal("Warning", warning.Level);
            Assert.Contains((first + 60).ToString(), warning.Napaka);
        }
    }
}
