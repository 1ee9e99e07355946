// Stand-in for the pharmacy host's PhSService: every IPhSService operation answered from the data of
// pharmacy.xml (see PharmacyData.cs), read once at start and then kept in memory, where the calls
// change it (nothing is written back). Stock moves (adjustments, stocktake counts, received invoice
// items, finalised transfers) and label printing are reported on the console; SaveErrInfo appends
// to pharmacy-errors.log beside the data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using PelbeRia;

namespace HostServer
{
    /// <summary>
    /// Answers each service call from the loaded PharmacyData by linear look-ups, matching text
    /// with Same (trimmed, case-insensitive, and an empty search never matches) and barcodes with
    /// SameBarcode (leading zeros ignored). At load each invoice line gets a link to its invoice,
    /// and its Stocked amount is set to its Delivered amount, so PutAway later adds only the newly
    /// delivered difference to SOH. SplitUpdateInvoice only raises Delivered, and SOH moves later,
    /// when UpdateInvoiceItems or ConfirmInvoiceItems runs PutAway. Every SOH change goes through
    /// Adjust, which logs the old and new values. New order, order line and transfer ids are one
    /// more than the largest present, or one more than a fixed base when there are none.
    /// </summary>
    public class PhSService : IPhSService
    {
        private readonly PharmacyData data;
        private readonly string errorLog;
        /// <summary>
        /// The stocktake session: one row for each count entered, in the order entered.
        /// </summary>
        private readonly List<StockTakeItem> stockTake = new List<StockTakeItem>();

        public PhSService(string dataFile)
        {
            errorLog = Path.Combine(Path.GetDirectoryName(dataFile), "pharmacy-errors.log");
            using (Stream stream = File.OpenRead(dataFile))
            {
                data = (PharmacyData)new XmlSerializer(typeof(PharmacyData)).Deserialize(stream);
            }
            foreach (InvoiceRecord invoice in data.Invoices)
            {
                foreach (InvoiceLineRecord line in invoice.Lines)
                {
                    line.Invoice = invoice;
                    line.Stocked = line.Delivered;
                }
            }
        }

        public ConnectResponse Connect(ConnectRequest request)
        {
            Console.WriteLine("PhS: {0} ({1}) connected", request.clientMachine, request.ipAddress);
            return new ConnectResponse(true);
        }

        public DisconnectResponse Disconnect(DisconnectRequest request)
        {
            Console.WriteLine("PhS: {0} disconnected", request.clientMachine);
            return new DisconnectResponse();
        }

        public GetVersionInfoResponse GetVersionInfo(GetVersionInfoRequest request)
        {
            return new GetVersionInfoResponse(new ServerInfo { Version = data.Server.Version, BackendName = data.Server.BackendName, BackendVersion = data.Server.BackendVersion });
        }

        public GetUserInfoResponse GetUserInfo(GetUserInfoRequest request)
        {
            UserRecord user = data.Users.FirstOrDefault(u => Same(u.Initials, request.userInitial));
            return new GetUserInfoResponse(user == null ? null : new UserInfo { UserID = user.Id, UserName = user.Name });
        }

        public SaveErrInfoResponse SaveErrInfo(SaveErrInfoRequest request)
        {
            if (request.errInfo == null)
            {
                return new SaveErrInfoResponse(false);
            }
            File.AppendAllText(errorLog, DateTime.Now.ToString("s") + " " + request.errInfo.ErrMessage + Environment.NewLine);
            return new SaveErrInfoResponse(true);
        }

        public GetAusOptionsResponse GetAusOptions(GetAusOptionsRequest request)
        {
            return new GetAusOptionsResponse(Option(request.name));
        }

        public GetReasonCodesResponse GetReasonCodes(GetReasonCodesRequest request)
        {
            return new GetReasonCodesResponse(data.Reasons.Select(r => new Reason { ReasonId = r.Id, ReasonDescription = r.Description }).ToArray());
        }

        #region Stock

        public FindStockByPLUResponse FindStockByPLU(FindStockByPLURequest request)
        {
            StockRecord stock = data.Stock.FirstOrDefault(s => Same(s.PLU, request.PLU));
            return new FindStockByPLUResponse(stock == null ? 0 : stock.Id);
        }

        public FindStockByBarcodeResponse FindStockByBarcode(FindStockByBarcodeRequest request)
        {
            StockRecord stock = FindByBarcode(request.barcode);
            return new FindStockByBarcodeResponse(stock == null ? 0 : stock.Id);
        }

        /// <summary>
        /// Items whose name holds every word of the description, in any order and case.
        /// </summary>
        public GetStockItemsByDescriptionResponse GetStockItemsByDescription(GetStockItemsByDescriptionRequest request)
        {
            string[] words = (request.description ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return new GetStockItemsByDescriptionResponse(data.Stock
                .Where(s => (s.Active || !request.activeStockOnly) && words.All(w => s.Name.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))
                .OrderBy(s => s.Name)
                .Select(s => new StockItemLookup { StockId = s.Id, TradeName = s.Name, SOH = s.SOH })
                .ToArray());
        }

        public GetStockCardResponse GetStockCard(GetStockCardRequest request)
        {
            StockRecord stock = FindStock(request.stockId);
            return new GetStockCardResponse(stock == null ? null : ToStockCard(stock));
        }

        /// <summary>
        /// Finds an item by its PLU, its barcode or the supplier's part code, as searchType says.
        /// </summary>
        public GetQuickStockCardResponse GetQuickStockCard(GetQuickStockCardRequest request)
        {
            StockRecord stock;
            switch (request.searchType)
            {
                case "PLU":
                    stock = data.Stock.FirstOrDefault(s => Same(s.PLU, request.criteria));
                    break;
                case "Barcode":
                    stock = FindByBarcode(request.criteria);
                    break;
                case "Partcode":
                    SupplierRecord supplier = FindSupplier(request.supplierId);
                    PartRecord part = supplier == null ? null : supplier.Products.FirstOrDefault(p => Same(p.Partcode, request.criteria));
                    stock = part == null ? null : FindStock(part.StockId);
                    break;
                default:
                    throw new ArgumentException("Unknown search type " + request.searchType);
            }
            return new GetQuickStockCardResponse(stock == null ? null : ToStockCard(stock));
        }

        /// <summary>
        /// Records a change of stock on hand: the item's SOH moves by qtyAfter - qtyBefore. The
        /// reason must be 0 (none asked) or one of the reason codes.
        /// </summary>
        public AddStockAdjustmentResponse AddStockAdjustment(AddStockAdjustmentRequest request)
        {
            StockRecord stock = FindStock(request.stockId);
            if (stock == null || (request.reasonId != 0 && !data.Reasons.Any(r => r.Id == request.reasonId)))
            {
                return new AddStockAdjustmentResponse(false);
            }
            Adjust(stock, stock.SOH + request.qtyAfter - request.qtyBefore, string.Format("adjustment \"{0}\" by user {1}", request.reasonTxt, request.userId));
            return new AddStockAdjustmentResponse(true);
        }

        /// <summary>
        /// Saves the stock card's prices, SOH and sub-department (which also sets its department).
        /// </summary>
        public bool UpdateStock(int retail, int listcost, int realcost, int markup, decimal soh, int stockId, int productGroupId)
        {
            StockRecord stock = FindStock(stockId);
            if (stock == null || FindDepartmentOf(productGroupId) == null)
            {
                return false;
            }
            stock.Retail = retail;
            stock.Cost = listcost;
            stock.RealCost = realcost;
            stock.Markup = markup;
            stock.SubDepartment = productGroupId;
            if (stock.SOH != soh)
            {
                Adjust(stock, soh, "stock card");
            }
            return true;
        }

        /// <summary>
        /// Adds a barcode to an item; a barcode another item has is refused.
        /// </summary>
        public AddBarcodeResponse AddBarcode(AddBarcodeRequest request)
        {
            StockRecord stock = FindStock(request.stockId);
            string barcode = (request.barcode ?? "").Trim();
            StockRecord owner = FindByBarcode(barcode);
            if (stock == null || barcode.Length == 0 || (owner != null && owner != stock))
            {
                return new AddBarcodeResponse(false);
            }
            if (owner == null)
            {
                stock.Barcodes.Add(barcode);
            }
            return new AddBarcodeResponse(true);
        }

        public DeleteBarcodeResponse DeleteBarcode(DeleteBarcodeRequest request)
        {
            StockRecord stock = FindStock(request.stockId);
            return new DeleteBarcodeResponse(stock != null && stock.Barcodes.RemoveAll(b => SameBarcode(b, request.barcode)) > 0);
        }

        public bool PrintProductLabels(int stockId, decimal qty)
        {
            StockRecord stock = FindStock(stockId);
            if (stock == null || qty <= 0)
            {
                return false;
            }
            Console.WriteLine("PhS: {0} product label(s) printed for {1} {2} at {3:0.00}", qty, stock.PLU, stock.Name, stock.Retail / 100m);
            return true;
        }

        public bool SetShelfOn(int stockId)
        {
            return SetShelfLabel(stockId, true);
        }

        public bool SetShelfOff(int stockId)
        {
            return SetShelfLabel(stockId, false);
        }

        public GetDepartmentsResponse GetDepartments(GetDepartmentsRequest request)
        {
            return new GetDepartmentsResponse(data.Departments.Select(d => new Department { DepartmentId = d.Id, DepartmentName = d.Name }).ToArray());
        }

        /// <summary>
        /// The sub-departments of the department whose id the request carries.
        /// </summary>
        public GetSubDepartmentsResponse GetSubDepartments(GetSubDepartmentsRequest request)
        {
            DepartmentRecord department = data.Departments.FirstOrDefault(d => d.Id == request.SubDepartmentId);
            return new GetSubDepartmentsResponse(department == null
                ? new SubDepartment[0]
                : department.SubDepartments.Select(s => new SubDepartment { SubDepartmentId = s.Id, SubDepartmentName = s.Name }).ToArray());
        }

        #endregion

        #region Stocktake

        public GetStockTakeItemsResponse GetStockTakeItems(GetStockTakeItemsRequest request)
        {
            return new GetStockTakeItemsResponse(stockTake.ToArray());
        }

        /// <summary>
        /// The number of different items counted in the session.
        /// </summary>
        public int GetStockTakeItemsCount()
        {
            return stockTake.Select(r => r.StockId).Distinct().Count();
        }

        public bool ClearStocktakeSession()
        {
            Console.WriteLine("PhS: stocktake session of {0} count(s) cleared", stockTake.Count);
            stockTake.Clear();
            return true;
        }

        /// <summary>
        /// Adds a count to the session. An added count (added) is the difference SOHAfter -
        /// SOHBefore and adds to the item's SOH; any other count is the new SOH itself.
        /// </summary>
        public AddStockTakeResponse AddStockTake(AddStockTakeRequest request)
        {
            StockRecord stock = FindStock(request.stockId);
            if (stock == null)
            {
                return new AddStockTakeResponse(false);
            }
            decimal counted = request.added ? request.SOHAfter - request.SOHBefore : request.SOHAfter;
            stockTake.Add(new StockTakeItem { StockId = stock.Id, PLU = stock.PLU, ProductName = stock.Name, SOH = counted, Added = request.added });
            Adjust(stock, request.added ? stock.SOH + counted : counted, string.Format("{0} by user {1}", request.reason, request.userId));
            return new AddStockTakeResponse(true);
        }

        /// <summary>
        /// Replaces the item's counts in the session with one count of SOHAfter, its new SOH.
        /// </summary>
        public ReplaceStockTakeResponse ReplaceStockTake(ReplaceStockTakeRequest request)
        {
            StockRecord stock = FindStock(request.stockId);
            if (stock == null)
            {
                return new ReplaceStockTakeResponse(false);
            }
            StockTakeItem row = stockTake.FirstOrDefault(r => r.StockId == stock.Id);
            if (row == null)
            {
                row = new StockTakeItem { StockId = stock.Id, PLU = stock.PLU, ProductName = stock.Name };
                stockTake.Add(row);
            }
            stockTake.RemoveAll(r => r.StockId == stock.Id && r != row);
            row.SOH = request.SOHAfter;
            row.Added = request.added;
            Adjust(stock, request.SOHAfter, string.Format("{0} by user {1}", request.reason, request.userId));
            return new ReplaceStockTakeResponse(true);
        }

        #endregion

        #region Suppliers and orders

        /// <summary>
        /// One page of suppliers: ids from firstId up, at most maxrowCount of them.
        /// </summary>
        public GetSuppliersResponse GetSuppliers(GetSuppliersRequest request)
        {
            return new GetSuppliersResponse(Page(data.Suppliers, s => s.Id, request.firstId, request.maxrowCount)
                .Select(s => new Supplier { SupplierId = s.Id, SupplierName = s.Name })
                .ToArray());
        }

        public GetPartcodeResponse GetPartcode(GetPartcodeRequest request)
        {
            PartRecord part = FindPart(FindSupplier(request.supplierId), request.stockId);
            return new GetPartcodeResponse(part == null ? null : part.Partcode);
        }

        public CheckPartcodeExistsResponse CheckPartcodeExists(CheckPartcodeExistsRequest request)
        {
            SupplierRecord supplier = FindSupplier(request.supplierId);
            return new CheckPartcodeExistsResponse(supplier != null && supplier.Products.Any(p => Same(p.Partcode, request.partcode)));
        }

        /// <summary>
        /// Gives an item its first part code with a supplier; a code the supplier already uses is
        /// refused.
        /// </summary>
        public AddSupplierPartcodeResponse AddSupplierPartcode(AddSupplierPartcodeRequest request)
        {
            SupplierRecord supplier = FindSupplier(request.supplierId);
            SupplierProduct product = request.partcode;
            string partcode = product == null || product.Partcode == null ? "" : product.Partcode.Trim();
            if (supplier == null || FindStock(request.stockId) == null || partcode.Length == 0
                || FindPart(supplier, request.stockId) != null || supplier.Products.Any(p => Same(p.Partcode, partcode)))
            {
                return new AddSupplierPartcodeResponse(false);
            }
            supplier.Products.Add(new PartRecord
            {
                StockId = request.stockId,
                Partcode = partcode,
                Name = product.Name,
                CartonSize = product.CartonSize ?? 0,
                MinOrderQty = product.MinOrderQty ?? 0,
                OrderMultiple = product.OrderMultiple ?? 0,
                UserMinOrderQty = product.UserMinOrderQty ?? 0,
                UserOrderMultiple = product.UserOrderMultiple ?? 0
            });
            return new AddSupplierPartcodeResponse(true);
        }

        public GetActiveOrdersResponse GetActiveOrders(GetActiveOrdersRequest request)
        {
            return new GetActiveOrdersResponse(data.Orders.OrderByDescending(o => o.Created).Select(ToOrder).ToArray());
        }

        public GetOrderResponse GetOrder(GetOrderRequest request)
        {
            OrderRecord order = FindOrder(request.orderId);
            return new GetOrderResponse(order == null ? null : ToOrder(order));
        }

        /// <summary>
        /// One page of an order's lines: ids from first_itemID up, at most maxRowCount of them.
        /// </summary>
        public GetOrderContentsResponse GetOrderContents(GetOrderContentsRequest request)
        {
            OrderRecord order = FindOrder(request.orderId);
            if (order == null)
            {
                throw new ArgumentException(string.Format("Order {0} does not exist", request.orderId));
            }
            return new GetOrderContentsResponse(Page(order.Lines, l => l.Id, request.first_itemID, request.maxRowCount)
                .Select(l => ToOrderItem(order, l))
                .ToArray());
        }

        /// <summary>
        /// Creates an empty order for the supplier and returns its id (0 for an unknown supplier).
        /// </summary>
        public AddNewOrderResponse AddNewOrder(AddNewOrderRequest request)
        {
            if (FindSupplier(request.supplierId) == null)
            {
                return new AddNewOrderResponse(0);
            }
            OrderRecord order = new OrderRecord
            {
                Id = data.Orders.Select(o => o.Id).DefaultIfEmpty(1000).Max() + 1,
                SupplierId = request.supplierId,
                Created = DateTime.Now,
                CreatedBy = request.userName
            };
            data.Orders.Add(order);
            return new AddNewOrderResponse(order.Id);
        }

        /// <summary>
        /// Adds a line for a known item with a positive quantity and returns its id, else 0.
        /// </summary>
        public AddOrderItemResponse AddOrderItem(AddOrderItemRequest request)
        {
            OrderRecord order = FindOrder(request.orderId);
            OrderItem item = request.item;
            if (order == null || item == null || FindStock(item.StockId) == null || item.QtyOrdered <= 0)
            {
                return new AddOrderItemResponse(0);
            }
            OrderLineRecord line = new OrderLineRecord
            {
                Id = data.Orders.SelectMany(o => o.Lines).Select(l => l.Id).DefaultIfEmpty(5000).Max() + 1,
                StockId = item.StockId,
                Partcode = item.PDE,
                Qty = item.QtyOrdered
            };
            order.Lines.Add(line);
            return new AddOrderItemResponse(line.Id);
        }

        public bool UpdateOrderItem(long orderId, long orderItemId, decimal qty)
        {
            OrderRecord order = FindOrder(orderId);
            OrderLineRecord line = order == null ? null : order.Lines.FirstOrDefault(l => l.Id == orderItemId);
            if (line == null || qty <= 0)
            {
                return false;
            }
            line.Qty = qty;
            return true;
        }

        public bool DeleteOrderItem(long orderId, long orderItemId)
        {
            OrderRecord order = FindOrder(orderId);
            return order != null && order.Lines.RemoveAll(l => l.Id == orderItemId) > 0;
        }

        #endregion

        #region Invoices

        /// <summary>
        /// Invoices still being received: those with an item delivered short of its invoiced
        /// quantity.
        /// </summary>
        public GetInvoicesResponse GetInvoices(GetInvoicesRequest request)
        {
            return new GetInvoicesResponse(PendingInvoices().Select(ToInvoice).ToArray());
        }

        public GetInvoicesByToteResponse GetInvoicesByTote(GetInvoicesByToteRequest request)
        {
            return new GetInvoicesByToteResponse(PendingInvoices().Where(i => i.Totes.Any(t => Same(t, request.tote))).Select(ToInvoice).ToArray());
        }

        /// <summary>
        /// One page of an invoice's items: ids from first_itemID up, at most maxRowCount of them.
        /// An invoice holding a product the stock does not know cannot be received and faults.
        /// </summary>
        public GetInvoiceItemsResponse GetInvoiceItems(GetInvoiceItemsRequest request)
        {
            InvoiceRecord invoice = data.Invoices.FirstOrDefault(i => i.Id == request.invoiceId);
            if (invoice == null)
            {
                throw new ArgumentException(string.Format("Invoice {0} does not exist", request.invoiceId));
            }
            List<InvoiceLineRecord> unknown = invoice.Lines.Where(l => FindStock(l.StockId) == null).ToList();
            if (unknown.Count > 0)
            {
                throw new InvalidOperationException("This invoice has incorrect items: " + string.Join(", ", unknown.Select(l => l.Partcode + " " + l.Name).ToArray()));
            }
            return new GetInvoiceItemsResponse(Page(invoice.Lines, l => l.Id, request.first_itemID, request.maxRowCount).Select(ToInvoiceItem).ToArray());
        }

        /// <summary>
        /// Sets the delivered quantities and puts what is new into stock. Nothing is changed when
        /// an item is unknown or a quantity negative.
        /// </summary>
        public UpdateInvoiceItemsResponse UpdateInvoiceItems(UpdateInvoiceItemsRequest request)
        {
            InvoiceItemUpd[] items = request.items ?? new InvoiceItemUpd[0];
            List<InvoiceLineRecord> lines = items.Select(u => FindInvoiceLine(u.InvoiceItemId)).ToList();
            if (lines.Contains(null) || items.Any(u => u.DeliveredQty < 0))
            {
                return new UpdateInvoiceItemsResponse(false);
            }
            for (int i = 0; i < items.Length; i++)
            {
                lines[i].Delivered = items[i].DeliveredQty;
                PutAway(lines[i]);
            }
            return new UpdateInvoiceItemsResponse(true);
        }

        /// <summary>
        /// The supplier's invoiced item for this barcode or part code that receiving goes to
        /// first: on the oldest invoice that still expects some, else on the newest.
        /// </summary>
        public GetOldestInvoiceResponse GetOldestInvoice(GetOldestInvoiceRequest request)
        {
            InvoiceLineRecord line = Oldest(SupplierLines(request.supplierId, request.invoiceDate, request.searchString));
            return new GetOldestInvoiceResponse(line == null ? null : ToInvoiceItem(line));
        }

        public GetInvoiceItemsBySupplierResponse GetInvoiceItemsBySupplier(GetInvoiceItemsBySupplierRequest request)
        {
            return new GetInvoiceItemsBySupplierResponse(SupplierLines(request.supplierId, request.invoiceDate, request.searchString).Select(ToInvoiceItem).ToArray());
        }

        public GetInvoiceItemByIdResponse GetInvoiceItemById(GetInvoiceItemByIdRequest request)
        {
            InvoiceLineRecord line = FindInvoiceLine(request.invoiceItemId);
            return new GetInvoiceItemByIdResponse(line == null ? null : ToInvoiceItem(line));
        }

        /// <summary>
        /// Receives qtyReceived of the item with this barcode or part code over the supplier's
        /// invoices dated up to invoiceDate, oldest first, each up to what it still expects. More
        /// than all of them expect is refused (TooManyItemsReceived) unless allowOverSupply, and the
        /// excess then goes to the item GetOldestInvoice gives. The code tells whether that
        /// completed invoices: AllItemsReceivedForAllInvoices when the quantity was split over
        /// several invoices and each of them is now complete, AllItemsReceived when one or more
        /// became complete, and Message then names them. Stock moves when the items are confirmed.
        /// </summary>
        public SplitUpdateInvoiceResponse SplitUpdateInvoice(SplitUpdateInvoiceRequest request)
        {
            if (FindSupplier(request.supplierId) == null || request.qtyReceived <= 0)
            {
                return Split(InvoiceUpdateStatusCode.ErrorOccured, request.qtyReceived <= 0 ? "The quantity received must be more than 0" : "Unknown supplier");
            }
            List<InvoiceLineRecord> lines = SupplierLines(request.supplierId, request.invoiceDate, request.searchString);
            int expected = lines.Sum(l => Math.Max(0, l.Invoiced - l.Delivered));
            if (lines.Count == 0)
            {
                return Split(InvoiceUpdateStatusCode.NotOrderedOrInvalidItem, request.searchString);
            }
            if (request.qtyReceived > expected && !request.allowOverSupply)
            {
                return Split(InvoiceUpdateStatusCode.TooManyItemsReceived, string.Format("{0} received, {1} expected", request.qtyReceived, expected));
            }

            InvoiceLineRecord oldest = Oldest(lines);
            List<InvoiceRecord> touched = new List<InvoiceRecord>();
            List<InvoiceRecord> complete = data.Invoices.Where(IsReceived).ToList();
            int remaining = request.qtyReceived;
            foreach (InvoiceLineRecord line in lines)
            {
                int take = Math.Min(remaining, Math.Max(0, line.Invoiced - line.Delivered));
                if (take > 0)
                {
                    line.Delivered += take;
                    remaining -= take;
                    touched.Add(line.Invoice);
                }
            }
            if (remaining > 0)
            {
                oldest.Delivered += remaining;
                touched.Add(oldest.Invoice);
            }

            touched = touched.Distinct().ToList();
            List<InvoiceRecord> completed = touched.Where(i => IsReceived(i) && !complete.Contains(i)).ToList();
            string numbers = string.Join(", ", completed.Select(i => i.Number).ToArray());
            if (touched.Count > 1 && completed.Count == touched.Count)
            {
                return Split(InvoiceUpdateStatusCode.AllItemsReceivedForAllInvoices, numbers);
            }
            return Split(completed.Count > 0 ? InvoiceUpdateStatusCode.AllItemsReceived : InvoiceUpdateStatusCode.UpdateSuccess, numbers);
        }

        /// <summary>
        /// Confirms the invoice items received by supplier (their ids joined with commas): what
        /// was delivered of each item's stock on its supplier's invoices goes into stock, as
        /// SplitUpdateInvoice spreads a quantity over those invoices and the screen confirms only
        /// the item it scanned.
        /// </summary>
        public ConfirmInvoiceItemsResponse ConfirmInvoiceItems(ConfirmInvoiceItemsRequest request)
        {
            List<InvoiceLineRecord> lines = new List<InvoiceLineRecord>();
            foreach (string id in (request.scannedInvItems ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                InvoiceLineRecord line = FindInvoiceLine(long.Parse(id.Trim()));
                if (line == null)
                {
                    throw new ArgumentException(string.Format("Invoice item {0} does not exist", id));
                }
                lines.Add(line);
            }
            data.Invoices.SelectMany(i => i.Lines)
                .Where(l => lines.Any(c => c.StockId == l.StockId && c.Invoice.SupplierId == l.Invoice.SupplierId))
                .ToList().ForEach(PutAway);
            return new ConfirmInvoiceItemsResponse();
        }

        #endregion

        #region Accounts and stock transfers

        /// <summary>
        /// Accounts whose name holds the text (all of them for none).
        /// </summary>
        public GetAccountsResponse GetAccounts(GetAccountsRequest request)
        {
            string match = (request.AccountNameMatch ?? "").Trim();
            return new GetAccountsResponse(data.Accounts
                .Where(a => (a.FirstName + " " + a.LastName).IndexOf(match, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(a => a.LastName)
                .ThenBy(a => a.FirstName)
                .Select(ToAccount)
                .ToArray());
        }

        public GetStockTransfersOnHoldResponse GetStockTransfersOnHold(GetStockTransfersOnHoldRequest request)
        {
            return new GetStockTransfersOnHoldResponse((
                from t in data.Transfers
                where t.Status == TransferStatus.OnHold
                let account = FindAccount(t.AccountId)
                select new StockTransferDetails { SaleId = t.SaleId, FirstName = account.FirstName, LastName = account.LastName }).ToArray());
        }

        public GetAccountDetailsFromSaleIdResponse GetAccountDetailsFromSaleId(GetAccountDetailsFromSaleIdRequest request)
        {
            TransferRecord transfer = data.Transfers.FirstOrDefault(t => t.SaleId == request.SaleId);
            AccountRecord account = transfer == null ? null : FindAccount(transfer.AccountId);
            return new GetAccountDetailsFromSaleIdResponse(account == null ? null : ToAccount(account));
        }

        public GetOnHoldTransferItemsResponse GetOnHoldTransferItems(GetOnHoldTransferItemsRequest request)
        {
            TransferRecord transfer = data.Transfers.FirstOrDefault(t => t.SaleId == request.SaleId && t.Status == TransferStatus.OnHold);
            return new GetOnHoldTransferItemsResponse(transfer == null ? new StockTransferItem[0] : transfer.Lines.Select(l => new StockTransferItem
            {
                StockId = l.StockId,
                Plu = l.Plu,
                ProductName = l.ProductName,
                QuantityOrdered = l.QuantityOrdered,
                QuantitySupplied = l.QuantitySupplied,
                Price = l.Price,
                Retail = l.Retail,
                GstPaid = l.GstPaid,
                RealCost = l.RealCost,
                PackSize = l.PackSize
            }).ToArray());
        }

        /// <summary>
        /// Saves a transfer for an account: a new one for saleId 0, else the one on hold with that
        /// id, its lines replaced. It stays on hold unless finalised, which takes the supplied
        /// quantities out of stock, or abandoned. Returns the sale id, or 0 when it cannot be saved.
        /// </summary>
        public SaveStockTransferResponse SaveStockTransfer(SaveStockTransferRequest request)
        {
            AccountRecord account = request.account == null ? null : FindAccount(request.account.PersonId);
            TransferRecord transfer = request.saleId == 0
                ? new TransferRecord { SaleId = data.Transfers.Select(t => t.SaleId).DefaultIfEmpty(4500).Max() + 1 }
                : data.Transfers.FirstOrDefault(t => t.SaleId == request.saleId);
            StockTransferItem[] items = request.StockTransferItems ?? new StockTransferItem[0];
            if (account == null || transfer == null || transfer.Status != TransferStatus.OnHold || (request.Finalise && request.Abandon)
                || !data.Users.Any(u => u.Id == request.staffId) || items.Any(i => FindStock(i.StockId) == null)
                || (items.Length == 0 && !request.Abandon))
            {
                return new SaveStockTransferResponse(0);
            }

            transfer.AccountId = account.Id;
            transfer.StaffId = request.staffId;
            transfer.Lines = items.Select(i => new TransferLineRecord
            {
                StockId = i.StockId,
                Plu = i.Plu,
                ProductName = i.ProductName,
                QuantityOrdered = i.QuantityOrdered,
                QuantitySupplied = i.QuantitySupplied,
                Price = i.Price,
                Retail = i.Retail,
                GstPaid = i.GstPaid,
                RealCost = i.RealCost,
                PackSize = i.PackSize
            }).ToList();
            if (request.Abandon)
            {
                transfer.Status = TransferStatus.Abandoned;
            }
            else if (request.Finalise)
            {
                transfer.Status = TransferStatus.Finalised;
                foreach (TransferLineRecord line in transfer.Lines)
                {
                    StockRecord stock = FindStock(line.StockId);
                    Adjust(stock, stock.SOH - line.QuantitySupplied, string.Format("stock transfer {0} to {1}", transfer.SaleId, account.LastName));
                }
            }
            if (request.saleId == 0)
            {
                data.Transfers.Add(transfer);
            }
            Console.WriteLine("PhS: stock transfer {0} for {1} {2}", transfer.SaleId, account.LastName, transfer.Status);
            return new SaveStockTransferResponse(transfer.SaleId);
        }

        #endregion

        #region Look-ups and conversions

        private static bool Same(string value, string text)
        {
            return !string.IsNullOrEmpty(text) && string.Equals((value ?? "").Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Barcodes match with their leading zeros left out, as scanners pad codes to 13 digits.
        /// </summary>
        private static bool SameBarcode(string value, string text)
        {
            string code = (text ?? "").Trim().TrimStart('0');
            return code.Length > 0 && (value ?? "").Trim().TrimStart('0') == code;
        }

        private static IEnumerable<T> Page<T>(IEnumerable<T> rows, Func<T, long> id, long firstId, int maxRowCount)
        {
            return rows.Where(r => id(r) >= firstId).OrderBy(id).Take(Math.Max(0, maxRowCount));
        }

        private string Option(string name)
        {
            OptionRecord option = data.Options.FirstOrDefault(o => Same(o.Name, name));
            return option == null ? "" : option.Value;
        }

        private StockRecord FindStock(int stockId)
        {
            return data.Stock.FirstOrDefault(s => s.Id == stockId);
        }

        private StockRecord FindByBarcode(string barcode)
        {
            return data.Stock.FirstOrDefault(s => s.Barcodes.Any(b => SameBarcode(b, barcode)));
        }

        private DepartmentRecord FindDepartmentOf(int subDepartmentId)
        {
            return data.Departments.FirstOrDefault(d => d.SubDepartments.Any(s => s.Id == subDepartmentId));
        }

        private SupplierRecord FindSupplier(int supplierId)
        {
            return data.Suppliers.FirstOrDefault(s => s.Id == supplierId);
        }

        private static PartRecord FindPart(SupplierRecord supplier, int stockId)
        {
            return supplier == null ? null : supplier.Products.FirstOrDefault(p => p.StockId == stockId);
        }

        private OrderRecord FindOrder(long orderId)
        {
            return data.Orders.FirstOrDefault(o => o.Id == orderId);
        }

        private InvoiceLineRecord FindInvoiceLine(long invoiceItemId)
        {
            return data.Invoices.SelectMany(i => i.Lines).FirstOrDefault(l => l.Id == invoiceItemId);
        }

        private AccountRecord FindAccount(int accountId)
        {
            return data.Accounts.FirstOrDefault(a => a.Id == accountId);
        }

        private bool SetShelfLabel(int stockId, bool on)
        {
            StockRecord stock = FindStock(stockId);
            if (stock == null)
            {
                return false;
            }
            stock.ShelfLabel = on;
            return true;
        }

        private static void Adjust(StockRecord stock, decimal soh, string why)
        {
            Console.WriteLine("PhS: {0} {1} SOH {2} -> {3} ({4})", stock.PLU, stock.Name, stock.SOH, soh, why);
            stock.SOH = soh;
        }

        private static bool IsReceived(InvoiceRecord invoice)
        {
            return invoice.Lines.All(l => l.Delivered >= l.Invoiced);
        }

        private IEnumerable<InvoiceRecord> PendingInvoices()
        {
            return data.Invoices.Where(i => !IsReceived(i)).OrderBy(i => i.Created);
        }

        /// <summary>
        /// Puts the part of an item's delivered quantity not yet in stock into its SOH.
        /// </summary>
        private void PutAway(InvoiceLineRecord line)
        {
            StockRecord stock = FindStock(line.StockId);
            if (stock != null && line.Delivered != line.Stocked)
            {
                Adjust(stock, stock.SOH + line.Delivered - line.Stocked, "invoice " + line.Invoice.Number);
                line.Stocked = line.Delivered;
            }
        }

        private string ApnList(InvoiceLineRecord line)
        {
            StockRecord stock = FindStock(line.StockId);
            return stock == null ? line.Barcode ?? "" : string.Join(",", stock.Barcodes.ToArray());
        }

        /// <summary>
        /// The supplier's invoiced items of known stock dated up to invoiceDate whose part code,
        /// barcode or barcode list is the code, oldest invoice first.
        /// </summary>
        private List<InvoiceLineRecord> SupplierLines(int supplierId, DateTime invoiceDate, string code)
        {
            return data.Invoices
                .Where(i => i.SupplierId == supplierId && i.Created.Date <= invoiceDate.Date)
                .OrderBy(i => i.Created)
                .ThenBy(i => i.Id)
                .SelectMany(i => i.Lines)
                .Where(l => FindStock(l.StockId) != null
                    && (Same(l.Partcode, code) || Same(ApnList(l), code) || ApnList(l).Split(',').Any(apn => SameBarcode(apn, code))))
                .ToList();
        }

        private static InvoiceLineRecord Oldest(List<InvoiceLineRecord> lines)
        {
            return lines.FirstOrDefault(l => l.Delivered < l.Invoiced) ?? lines.LastOrDefault();
        }

        private static SplitUpdateInvoiceResponse Split(InvoiceUpdateStatusCode code, string message)
        {
            return new SplitUpdateInvoiceResponse(new InvoiceUpdateResponse { Code = code, Message = message });
        }

        private static int? Quantity(int value)
        {
            return value > 0 ? value : (int?)null;
        }

        private StockCard ToStockCard(StockRecord stock)
        {
            DateTime thisMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            SupplierRecord supplier = FindSupplier(stock.PreferredSupplier);
            PartRecord part = FindPart(supplier, stock.Id);
            DepartmentRecord department = FindDepartmentOf(stock.SubDepartment);
            bool gst = stock.Gst > 0;
            return new StockCard
            {
                StockId = stock.Id,
                PLU = stock.PLU,
                TradeName = stock.Name,
                Barcodes = stock.Barcodes.ToArray(),
                Retail = stock.Retail,
                Cost = stock.Cost,
                RealCost = stock.RealCost,
                AverageCost = stock.AverageCost,
                Markup = stock.Markup,
                Discount = stock.Discount,
                SOH = stock.SOH,
                SOO = StockOnOrder(stock.Id),
                Expected = data.Invoices.SelectMany(i => i.Lines).Where(l => l.StockId == stock.Id).Sum(l => Math.Max(0, l.Invoiced - l.Delivered)),
                MinimumSOH = stock.MinSOH,
                MaximumSOH = stock.MaxSOH,
                ItemsPerUnit = stock.ItemsPerUnit,
                MTD = stock.Sales.Where(s => s.MonthsAgo == 0).Sum(s => s.Qty),
                History = stock.Sales
                    .OrderByDescending(s => s.MonthsAgo)
                    .Select(s => new MonthlySales { Month = thisMonth.AddMonths(-s.MonthsAgo), QtySold = s.Qty })
                    .ToArray(),
                DepartmentId = department == null ? 0 : department.Id,
                ProductGroupId = stock.SubDepartment,
                GSTTypeID = gst ? 1 : 2,
                GSTGroupID = gst ? 1 : 0,
                GSTRate = stock.Gst,
                GSTRateEndConsumer = stock.Gst,
                AutoSpecials = stock.SpecialRetail > 0 ? new AutoSpecials { Status = 1, SpecialRetail = stock.SpecialRetail, AllowDiscount = stock.SpecialAllowDiscount } : null,
                ShelfLabel = stock.ShelfLabel,
                ShelfLabelSetting = Option("ShelfLabelSetting") == "1",
                PreferredSupplierSettings = part == null ? null : ToSupplierProduct(supplier, part)
            };
        }

        private decimal StockOnOrder(int stockId)
        {
            return data.Orders.SelectMany(o => o.Lines).Where(l => l.StockId == stockId).Sum(l => l.Qty);
        }

        private static SupplierProduct ToSupplierProduct(SupplierRecord supplier, PartRecord part)
        {
            return new SupplierProduct
            {
                SupplierName = supplier.Name,
                Partcode = part.Partcode,
                Name = part.Name,
                CartonSize = Quantity(part.CartonSize),
                MinOrderQty = Quantity(part.MinOrderQty),
                OrderMultiple = Quantity(part.OrderMultiple),
                UserMinOrderQty = Quantity(part.UserMinOrderQty),
                UserOrderMultiple = Quantity(part.UserOrderMultiple)
            };
        }

        private Order ToOrder(OrderRecord order)
        {
            SupplierRecord supplier = FindSupplier(order.SupplierId);
            return new Order { OrderId = order.Id, SupplierId = order.SupplierId, SupplierName = supplier == null ? "" : supplier.Name, CreatedDTG = order.Created };
        }

        private OrderItem ToOrderItem(OrderRecord order, OrderLineRecord line)
        {
            StockRecord stock = FindStock(line.StockId);
            SupplierRecord supplier = FindSupplier(order.SupplierId);
            PartRecord part = FindPart(supplier, line.StockId);
            return new OrderItem
            {
                OrderItemId = line.Id,
                StockId = line.StockId,
                PDE = line.Partcode,
                ProductName = stock.Name,
                QtyOrdered = line.Qty,
                Cost = stock.Cost,
                RealCost = stock.RealCost,
                Retail = stock.Retail,
                SOH = stock.SOH,
                SOO = StockOnOrder(stock.Id),
                SupplierDetail = part == null ? null : ToSupplierProduct(supplier, part)
            };
        }

        private Invoice ToInvoice(InvoiceRecord invoice)
        {
            SupplierRecord supplier = FindSupplier(invoice.SupplierId);
            return new Invoice
            {
                InvoiceId = invoice.Id,
                InvoiceNumber = invoice.Number,
                SupplierId = invoice.SupplierId,
                SupplierName = supplier == null ? "" : supplier.Name,
                CreatedDTG = invoice.Created
            };
        }

        private InvoiceItem ToInvoiceItem(InvoiceLineRecord line)
        {
            StockRecord stock = FindStock(line.StockId);
            return new InvoiceItem
            {
                InvoiceItemId = line.Id,
                InvoiceNumber = line.Invoice.Number,
                PDE = line.Partcode,
                APNList = ApnList(line),
                ProductName = stock == null ? line.Name : stock.Name,
                OrgInvoicedQty = line.Invoiced,
                DeliveredQty = line.Delivered
            };
        }

        private static Account ToAccount(AccountRecord account)
        {
            return new Account
            {
                PersonId = account.Id,
                FirstName = account.FirstName,
                LastName = account.LastName,
                PriceCharged = account.PriceCharged,
                Surcharge = account.Surcharge,
                EndUser = account.EndUser
            };
        }

        #endregion
    }
}
