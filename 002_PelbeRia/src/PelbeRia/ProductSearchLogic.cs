using System;

using PelbeRia;


namespace PelbeRia
{
    class ProductSearchLogic
    {
        bool unknownBarcode = false;
        bool itemSelected = false;
        string searchText;
        string stringQuantity;
        bool Option_Added;

        #region SearchAndGet Functions

        public StockCard SearchAndGetStockCardDetails(string SearchText) 
        {
            int stockId = FindProductStockId(SearchText);
            if (stockId == 0) return null;

            return GetStockCardById(stockId);
        }

        public StockCard GetStockCardById(int StockId)
        {
            return AppController.GetStockCard(StockId);           
        }

        /// <summary>
        /// Try searching for an item by its PLU, by its barcode and then by its 
        /// part of description.
        /// </summary>
        /// <param name="SearchText"></param>
        /// <returns>The found stock id, zero of not found</returns>
        public int FindProductStockId(string SearchText)
        {
            int stockId = 0;
            string searchValue = SearchText.Trim();
            bool noError = false;

            if (searchValue.Length == 0)
            {
                AppUtilC.MsgInfo("You have to enter at least one letter to do a search.", "DorriRo");
                return 0;
            }

            // If the item is a bar code from a component label it will start #01{GTIN}, we need to extract the gtin
            int posOfFirstTag = searchValue.LastIndexOf("#");
            if (posOfFirstTag != -1) {
                searchValue = searchValue.Substring(posOfFirstTag + 1); // strip off any other hashes
            }

            if (AppUtilC.IsNumeric(searchValue) && searchValue.Length == 6)
            {                
                //search for PLU
                WaitCursor.Show(true);
                stockId = AppController.FindStockByPLU(searchValue);
                WaitCursor.Show(false);
                if (stockId == 0)
                    AppUtilC.MsgInfo("Nothing found by this PLU", "Find by PLU");
                else if (stockId == -1)
                    AppController.ShowCommsError("Error retrieving stock card by PLU", "Find by PLU");
                else
                    noError = true;
            }

            else if (AppUtilC.IsNumeric(searchValue) && searchValue.Length > 6)
            {
                //Search for barcode
                WaitCursor.Show(true);
                stockId = AppController.FindStockByBarcode(searchValue);
                WaitCursor.Show(false);
                if (stockId == 0)
                {
                    unknownBarcode = true;
                    AppUtilC.MsgInfo("Nothing found by this Barcode.", "Find by Barcode.");
                }
                else if (stockId == -1)
                    AppController.ShowCommsError("Error retrieving stock card by barcode", "Find by barcode");
                else
                    noError = true;
                
            }

            else
            {
                //Search for description
                WaitCursor.Show(true);
                StockItemLookup[] items = AppController.GetStockItemsByDescription(searchValue, AppController.AppSettings.ActiveStockOnly);
                WaitCursor.Show(false);
                if (items != null)
                {
                    if (items.Length > 0)
                    {
                        //show a list of matching items if more than one found
                        stockId = frmStockItemsList.ShowForm(items);
                        noError = stockId > 0;
                    }
                    else
                        AppUtilC.MsgInfo("Nothing found by this criteria", "Stock Card");
                }
                else //comms error
                    AppController.ShowCommsError("Error retrieving stock items", "Stock Card");
            }

            //return 0 if nothing was found or an error occurred
            return noError ? stockId : 0;
        }
        #endregion  // SearchAndGetStockCardDetails

        #region methods used for the ListPickScreen

        #region end-user actions

        /// <summary>
        /// Add barcode to an existing item.
        /// Perform any validation and add changes to the server
        /// </summary>
        /// <param name="stockId"></param>
        /// <param name="barcode"></param>
        /// <returns></returns>
        private bool AddBarcode(int stockId, string barcode)
        {
            bool success = true;

            //get first 13 characters (in case of GS1-128 barcode recognition)
            if (barcode.Length > 13)
                barcode = barcode.Substring(0, 13);

            WaitCursor.Show(true);
            success = AppController.AddBarcode(stockId, barcode);
            WaitCursor.Show(false);

            if (!success)
                AppController.ShowCommsError("Error adding barcode", "Stock Card");

            return success;
        }       

        
        /// <summary>
        /// There are two cases here: One for when the screen is in Scanning Mode,
        /// or When the screen is in searching mode.
        /// </summary>        
        public void EnterPressed(string SearchText)
        {
            searchText = SearchText;
          
                if (!itemSelected)
                {
                    unknownBarcode = false;
                    int stockId = FindProductStockId(searchText);

                    //check if an unknow barcode was scanned
                    if (unknownBarcode)
                    {
                        string searchValue = searchText;
                        if (searchValue.StartsWith("#"))
                            searchValue = searchValue.Substring(1);

                        string msg = string.Format("Barcode not found. Do you want to add barcode {0} to an existing item?", searchValue);
                        bool success = AppUtilC.DlgConfirm(msg, "Barcode not found", true);
                        if (success) //proceed
                        {
                            stockId = frmAddBarcode.ShowForm();
                            if (stockId > 0)
                            {
                                success = AddBarcode(stockId, searchValue);
                                if (!success)
                                    stockId = 0;
                            }
                        }
                    }
                }
        }
    
       
        #endregion end-user actions

        #endregion methods used for the ListPickScreen
    }
}
