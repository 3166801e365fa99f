/*
 * Plain data classes with no logic: RootObject holds a list of OrderList, each holding ProductList
 * items, and OrderDocumentHead holds OrderDocumentDetail rows with the same sku, rfid and amount
 * fields. The lowercase property names are used as they stand, so a serializer that matches by
 * name maps keys spelled the same way.
 */
using System.Collections.Generic;

namespace RenvoMex.SelmeNo.Manager.Domain
{
    /// <summary>
    /// Odgovor Metakocke s seznamom naročil.
    /// </summary>
    public class RootObject
    {
        public bool success { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// Stays null, not empty, when the answer carries no order_list.
        /// </summary>
        public List<OrderList> order_list { get; set; }
    }

    public class OrderList
    {
        public long so_id { get; set; }
        public string tracking_code { get; set; }
        public List<ProductList> product_list { get; set; }
    }

    public class ProductList
    {
        public string sku { get; set; }
        public bool rfid { get; set; }
        public decimal amount { get; set; }
    }

    /// <summary>
    /// Glava dokumenta naročila v bazi LEOSS (order_document).
    /// </summary>
    public class OrderDocumentHead
    {
        public int id { get; set; }
        public long so_id { get; set; }
        public string tracking_code { get; set; }
        public string image_link { get; set; }
        /// <summary>
        /// Kept as text, so no date parsing or format conversion happens in these classes.
        /// </summary>
        public string insertDT { get; set; }
        public List<OrderDocumentDetail> orderDocumentDetails { get; set; }
    }

    /// <summary>
    /// Postavka dokumenta naročila v bazi LEOSS (order_position).
    /// </summary>
    public class OrderDocumentDetail
    {
        public int id { get; set; }
        public string sku { get; set; }
        public bool rfid { get; set; }
        public decimal amount { get; set; }
    }

    /// <summary>
    /// Vrstica dnevnika dogodkov (SystemLog).
    /// </summary>
    public class LogViewItem
    {
        public string Napaka { get; set; }
        public string Datum { get; set; }
        public string Level { get; set; }
        public List<TraceMessage> TraceData { get; set; }
    }
}
