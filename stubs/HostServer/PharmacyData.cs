// Stand-in for the pharmacy host's database: the shape of HostData/pharmacy.xml, which PhSService
// reads once at start and then keeps, and changes, in memory. Prices and costs are in cents.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace HostServer
{
    [XmlRoot("Pharmacy")]
    public class PharmacyData
    {
        public ServerRecord Server = new ServerRecord();
        [XmlArrayItem("Option")] public List<OptionRecord> Options = new List<OptionRecord>();
        [XmlArrayItem("User")] public List<UserRecord> Users = new List<UserRecord>();
        [XmlArrayItem("Reason")] public List<ReasonRecord> Reasons = new List<ReasonRecord>();
        [XmlArrayItem("Department")] public List<DepartmentRecord> Departments = new List<DepartmentRecord>();
        [XmlArrayItem("Item")] public List<StockRecord> Stock = new List<StockRecord>();
        [XmlArrayItem("Supplier")] public List<SupplierRecord> Suppliers = new List<SupplierRecord>();
        [XmlArrayItem("Order")] public List<OrderRecord> Orders = new List<OrderRecord>();
        [XmlArrayItem("Invoice")] public List<InvoiceRecord> Invoices = new List<InvoiceRecord>();
        [XmlArrayItem("Account")] public List<AccountRecord> Accounts = new List<AccountRecord>();
        [XmlArrayItem("Transfer")] public List<TransferRecord> Transfers = new List<TransferRecord>();
    }

    public class ServerRecord
    {
        [XmlAttribute] public string Version;
        [XmlAttribute] public string BackendName;
        [XmlAttribute] public string BackendVersion;
    }

    public class OptionRecord
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public string Value;
    }

    public class UserRecord
    {
        [XmlAttribute] public int Id;
        [XmlAttribute] public string Initials;
        [XmlAttribute] public string Name;
    }

    public class ReasonRecord
    {
        [XmlAttribute] public int Id;
        [XmlAttribute] public string Description;
    }

    public class DepartmentRecord
    {
        [XmlAttribute] public int Id;
        [XmlAttribute] public string Name;
        [XmlElement("SubDepartment")] public List<SubDepartmentRecord> SubDepartments = new List<SubDepartmentRecord>();
    }

    public class SubDepartmentRecord
    {
        [XmlAttribute] public int Id;
        [XmlAttribute] public string Name;
    }

    /// <summary>
    /// A stock item. Gst is the rate in percent, 0 for a GST-free item; SubDepartment is the
    /// item's product group; a SpecialRetail above 0 is an active automatic special.
    /// </summary>
    public class StockRecord
    {
        [XmlAttribute] public int Id;
        [XmlAttribute] public string PLU;
        [XmlAttribute] public string Name;
        [XmlAttribute] public bool Active = true;
        [XmlAttribute] public int SubDepartment;
        [XmlAttribute] public int Retail;
        [XmlAttribute] public int Cost;
        [XmlAttribute] public int RealCost;
        [XmlAttribute] public int AverageCost;
        [XmlAttribute] public int Markup;
        [XmlAttribute] public decimal SOH;
        [XmlAttribute] public decimal MinSOH;
        [XmlAttribute] public decimal MaxSOH;
        [XmlAttribute] public decimal ItemsPerUnit = 1;
        [XmlAttribute] public decimal Gst;
        [XmlAttribute] public string Discount;
        [XmlAttribute] public int SpecialRetail;
        [XmlAttribute] public bool SpecialAllowDiscount;
        [XmlAttribute] public bool ShelfLabel;
        [XmlAttribute] public int PreferredSupplier;
        [XmlElement("Barcode")] public List<string> Barcodes = new List<string>();
        [XmlElement("Sold")] public List<SalesRecord> Sales = new List<SalesRecord>();
    }

    /// <summary>
    /// Quantity sold in one calendar month, counted back from the current one (0).
    /// </summary>
    public class SalesRecord
    {
        [XmlAttribute] public int MonthsAgo;
        [XmlAttribute] public decimal Qty;
    }

    public class SupplierRecord
    {
        [XmlAttribute] public int Id;
        [XmlAttribute] public string Name;
        [XmlElement("Product")] public List<PartRecord> Products = new List<PartRecord>();
    }

    /// <summary>
    /// A stock item as one supplier sells it: its part code and the ordering quantities (0 where
    /// none is set).
    /// </summary>
    public class PartRecord
    {
        [XmlAttribute] public int StockId;
        [XmlAttribute] public string Partcode;
        [XmlAttribute] public string Name;
        [XmlAttribute] public int CartonSize;
        [XmlAttribute] public int MinOrderQty;
        [XmlAttribute] public int OrderMultiple;
        [XmlAttribute] public int UserMinOrderQty;
        [XmlAttribute] public int UserOrderMultiple;
    }

    public class OrderRecord
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public int SupplierId;
        [XmlAttribute] public DateTime Created;
        [XmlAttribute] public string CreatedBy;
        [XmlElement("Line")] public List<OrderLineRecord> Lines = new List<OrderLineRecord>();
    }

    public class OrderLineRecord
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public int StockId;
        [XmlAttribute] public string Partcode;
        [XmlAttribute] public decimal Qty;
    }

    public class InvoiceRecord
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public string Number;
        [XmlAttribute] public int SupplierId;
        [XmlAttribute] public DateTime Created;
        [XmlElement("Tote")] public List<string> Totes = new List<string>();
        [XmlElement("Line")] public List<InvoiceLineRecord> Lines = new List<InvoiceLineRecord>();
    }

    /// <summary>
    /// An invoiced product. StockId 0 is a product the pharmacy's stock does not know; its name and
    /// barcode are then the supplier's. Stocked is the part of Delivered already added to the
    /// item's stock on hand.
    /// </summary>
    public class InvoiceLineRecord
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public int StockId;
        [XmlAttribute] public string Partcode;
        [XmlAttribute] public string Name;
        [XmlAttribute] public string Barcode;
        [XmlAttribute] public int Invoiced;
        [XmlAttribute] public int Delivered;
        [XmlIgnore] public int Stocked;
        [XmlIgnore] public InvoiceRecord Invoice;
    }

    /// <summary>
    /// PriceCharged: 0 retail, 1 list cost, 2 real cost, 3 average cost; Surcharge is a fraction
    /// (0.05 for 5%).
    /// </summary>
    public class AccountRecord
    {
        [XmlAttribute] public int Id;
        [XmlAttribute] public string FirstName = "";
        [XmlAttribute] public string LastName = "";
        [XmlAttribute] public int PriceCharged;
        [XmlAttribute] public decimal Surcharge;
        [XmlAttribute] public bool EndUser;
    }

    public enum TransferStatus
    {
        OnHold,
        Finalised,
        Abandoned
    }

    public class TransferRecord
    {
        [XmlAttribute] public int SaleId;
        [XmlAttribute] public int AccountId;
        [XmlAttribute] public int StaffId;
        [XmlAttribute] public TransferStatus Status;
        [XmlElement("Line")] public List<TransferLineRecord> Lines = new List<TransferLineRecord>();
    }

    /// <summary>
    /// A transfer line as the handheld priced it: Retail is the account's unit price before GST,
    /// Price the unit price with GST, GstPaid the GST on the whole supplied quantity.
    /// </summary>
    public class TransferLineRecord
    {
        [XmlAttribute] public int StockId;
        [XmlAttribute] public string Plu;
        [XmlAttribute] public string ProductName;
        [XmlAttribute] public int QuantityOrdered;
        [XmlAttribute] public int QuantitySupplied;
        [XmlAttribute] public int Price;
        [XmlAttribute] public int Retail;
        [XmlAttribute] public int GstPaid;
        [XmlAttribute] public int RealCost;
        [XmlAttribute] public decimal PackSize;
    }
}
