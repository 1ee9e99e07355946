namespace PelbeRia
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StockCard
    {
        
        private AutoSpecials autoSpecialsField;
        
        private int averageCostField;

        private bool averageCostFieldSpecified;
        
        private string[] barcodesField;
        
        private int costField;

        private bool costFieldSpecified;
        
        private int departmentIdField;

        private bool departmentIdFieldSpecified;
        
        private string discountField;
        
        private decimal expectedField;

        private bool expectedFieldSpecified;
        
        private int gSTGroupIDField;

        private bool gSTGroupIDFieldSpecified;
        
        private decimal gSTRateField;

        private bool gSTRateFieldSpecified;
        
        private decimal gSTRateEndConsumerField;

        private bool gSTRateEndConsumerFieldSpecified;
        
        private int gSTTypeIDField;

        private bool gSTTypeIDFieldSpecified;
        
        private MonthlySales[] historyField;
        
        private decimal itemsPerUnitField;

        private bool itemsPerUnitFieldSpecified;
        
        private decimal mTDField;

        private bool mTDFieldSpecified;
        
        private int markupField;

        private bool markupFieldSpecified;
        
        private decimal maximumSOHField;

        private bool maximumSOHFieldSpecified;
        
        private decimal minimumSOHField;

        private bool minimumSOHFieldSpecified;
        
        private string pLUField;
        
        private SupplierProduct preferredSupplierSettingsField;
        
        private int productGroupIdField;

        private bool productGroupIdFieldSpecified;
        
        private int realCostField;

        private bool realCostFieldSpecified;
        
        private int retailField;

        private bool retailFieldSpecified;
        
        private decimal sOHField;

        private bool sOHFieldSpecified;
        
        private decimal sOOField;

        private bool sOOFieldSpecified;
        
        private bool shelfLabelField;

        private bool shelfLabelFieldSpecified;
        
        private bool shelfLabelSettingField;

        private bool shelfLabelSettingFieldSpecified;
        
        private int stockIdField;

        private bool stockIdFieldSpecified;
        
        private string tradeNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public AutoSpecials AutoSpecials
        {
            get
            {
                return this.autoSpecialsField;
            }
            set
            {
                this.autoSpecialsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int AverageCost
        {
            get
            {
                return this.averageCostField;
            }
            set
            {
                this.averageCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AverageCostSpecified
        {
            get
            {
                return this.averageCostFieldSpecified;
            }
            set
            {
                this.averageCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] Barcodes
        {
            get
            {
                return this.barcodesField;
            }
            set
            {
                this.barcodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Cost
        {
            get
            {
                return this.costField;
            }
            set
            {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostSpecified
        {
            get
            {
                return this.costFieldSpecified;
            }
            set
            {
                this.costFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int DepartmentId
        {
            get
            {
                return this.departmentIdField;
            }
            set
            {
                this.departmentIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartmentIdSpecified
        {
            get
            {
                return this.departmentIdFieldSpecified;
            }
            set
            {
                this.departmentIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal Expected
        {
            get
            {
                return this.expectedField;
            }
            set
            {
                this.expectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpectedSpecified
        {
            get
            {
                return this.expectedFieldSpecified;
            }
            set
            {
                this.expectedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int GSTGroupID
        {
            get
            {
                return this.gSTGroupIDField;
            }
            set
            {
                this.gSTGroupIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GSTGroupIDSpecified
        {
            get
            {
                return this.gSTGroupIDFieldSpecified;
            }
            set
            {
                this.gSTGroupIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal GSTRate
        {
            get
            {
                return this.gSTRateField;
            }
            set
            {
                this.gSTRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GSTRateSpecified
        {
            get
            {
                return this.gSTRateFieldSpecified;
            }
            set
            {
                this.gSTRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal GSTRateEndConsumer
        {
            get
            {
                return this.gSTRateEndConsumerField;
            }
            set
            {
                this.gSTRateEndConsumerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GSTRateEndConsumerSpecified
        {
            get
            {
                return this.gSTRateEndConsumerFieldSpecified;
            }
            set
            {
                this.gSTRateEndConsumerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int GSTTypeID
        {
            get
            {
                return this.gSTTypeIDField;
            }
            set
            {
                this.gSTTypeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GSTTypeIDSpecified
        {
            get
            {
                return this.gSTTypeIDFieldSpecified;
            }
            set
            {
                this.gSTTypeIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true, Order=11)]
        public MonthlySales[] History
        {
            get
            {
                return this.historyField;
            }
            set
            {
                this.historyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal ItemsPerUnit
        {
            get
            {
                return this.itemsPerUnitField;
            }
            set
            {
                this.itemsPerUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemsPerUnitSpecified
        {
            get
            {
                return this.itemsPerUnitFieldSpecified;
            }
            set
            {
                this.itemsPerUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal MTD
        {
            get
            {
                return this.mTDField;
            }
            set
            {
                this.mTDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MTDSpecified
        {
            get
            {
                return this.mTDFieldSpecified;
            }
            set
            {
                this.mTDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int Markup
        {
            get
            {
                return this.markupField;
            }
            set
            {
                this.markupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified
        {
            get
            {
                return this.markupFieldSpecified;
            }
            set
            {
                this.markupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public decimal MaximumSOH
        {
            get
            {
                return this.maximumSOHField;
            }
            set
            {
                this.maximumSOHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumSOHSpecified
        {
            get
            {
                return this.maximumSOHFieldSpecified;
            }
            set
            {
                this.maximumSOHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public decimal MinimumSOH
        {
            get
            {
                return this.minimumSOHField;
            }
            set
            {
                this.minimumSOHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumSOHSpecified
        {
            get
            {
                return this.minimumSOHFieldSpecified;
            }
            set
            {
                this.minimumSOHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string PLU
        {
            get
            {
                return this.pLUField;
            }
            set
            {
                this.pLUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public SupplierProduct PreferredSupplierSettings
        {
            get
            {
                return this.preferredSupplierSettingsField;
            }
            set
            {
                this.preferredSupplierSettingsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int ProductGroupId
        {
            get
            {
                return this.productGroupIdField;
            }
            set
            {
                this.productGroupIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProductGroupIdSpecified
        {
            get
            {
                return this.productGroupIdFieldSpecified;
            }
            set
            {
                this.productGroupIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int RealCost
        {
            get
            {
                return this.realCostField;
            }
            set
            {
                this.realCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RealCostSpecified
        {
            get
            {
                return this.realCostFieldSpecified;
            }
            set
            {
                this.realCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int Retail
        {
            get
            {
                return this.retailField;
            }
            set
            {
                this.retailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetailSpecified
        {
            get
            {
                return this.retailFieldSpecified;
            }
            set
            {
                this.retailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public decimal SOH
        {
            get
            {
                return this.sOHField;
            }
            set
            {
                this.sOHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOHSpecified
        {
            get
            {
                return this.sOHFieldSpecified;
            }
            set
            {
                this.sOHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public decimal SOO
        {
            get
            {
                return this.sOOField;
            }
            set
            {
                this.sOOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOOSpecified
        {
            get
            {
                return this.sOOFieldSpecified;
            }
            set
            {
                this.sOOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool ShelfLabel
        {
            get
            {
                return this.shelfLabelField;
            }
            set
            {
                this.shelfLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShelfLabelSpecified
        {
            get
            {
                return this.shelfLabelFieldSpecified;
            }
            set
            {
                this.shelfLabelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool ShelfLabelSetting
        {
            get
            {
                return this.shelfLabelSettingField;
            }
            set
            {
                this.shelfLabelSettingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShelfLabelSettingSpecified
        {
            get
            {
                return this.shelfLabelSettingFieldSpecified;
            }
            set
            {
                this.shelfLabelSettingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int StockId
        {
            get
            {
                return this.stockIdField;
            }
            set
            {
                this.stockIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StockIdSpecified
        {
            get
            {
                return this.stockIdFieldSpecified;
            }
            set
            {
                this.stockIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public string TradeName
        {
            get
            {
                return this.tradeNameField;
            }
            set
            {
                this.tradeNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupplierProduct
    {
        
        private int? cartonSizeField;
        
        private bool cartonSizeFieldSpecified;
        
        private int? minOrderQtyField;
        
        private bool minOrderQtyFieldSpecified;
        
        private string nameField;
        
        private int? orderMultipleField;
        
        private bool orderMultipleFieldSpecified;
        
        private string partcodeField;
        
        private string supplierNameField;
        
        private int? userMinOrderQtyField;
        
        private bool userMinOrderQtyFieldSpecified;
        
        private int? userOrderMultipleField;
        
        private bool userOrderMultipleFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public int? CartonSize
        {
            get
            {
                return this.cartonSizeField;
            }
            set
            {
                this.cartonSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CartonSizeSpecified
        {
            get
            {
                return this.cartonSizeFieldSpecified;
            }
            set
            {
                this.cartonSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public int? MinOrderQty
        {
            get
            {
                return this.minOrderQtyField;
            }
            set
            {
                this.minOrderQtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinOrderQtySpecified
        {
            get
            {
                return this.minOrderQtyFieldSpecified;
            }
            set
            {
                this.minOrderQtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public int? OrderMultiple
        {
            get
            {
                return this.orderMultipleField;
            }
            set
            {
                this.orderMultipleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderMultipleSpecified
        {
            get
            {
                return this.orderMultipleFieldSpecified;
            }
            set
            {
                this.orderMultipleFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string Partcode
        {
            get
            {
                return this.partcodeField;
            }
            set
            {
                this.partcodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string SupplierName
        {
            get
            {
                return this.supplierNameField;
            }
            set
            {
                this.supplierNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public int? UserMinOrderQty
        {
            get
            {
                return this.userMinOrderQtyField;
            }
            set
            {
                this.userMinOrderQtyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserMinOrderQtySpecified
        {
            get
            {
                return this.userMinOrderQtyFieldSpecified;
            }
            set
            {
                this.userMinOrderQtyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public int? UserOrderMultiple
        {
            get
            {
                return this.userOrderMultipleField;
            }
            set
            {
                this.userOrderMultipleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserOrderMultipleSpecified
        {
            get
            {
                return this.userOrderMultipleFieldSpecified;
            }
            set
            {
                this.userOrderMultipleFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderItem
    {
        
        private int costField;

        private bool costFieldSpecified;
        
        private long orderItemIdField;

        private bool orderItemIdFieldSpecified;
        
        private string pDEField;
        
        private string productNameField;
        
        private decimal qtyOrderedField;

        private bool qtyOrderedFieldSpecified;
        
        private int realCostField;

        private bool realCostFieldSpecified;
        
        private int retailField;

        private bool retailFieldSpecified;
        
        private decimal sOHField;

        private bool sOHFieldSpecified;
        
        private decimal sOOField;

        private bool sOOFieldSpecified;
        
        private int stockIdField;

        private bool stockIdFieldSpecified;
        
        private SupplierProduct supplierDetailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Cost
        {
            get
            {
                return this.costField;
            }
            set
            {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CostSpecified
        {
            get
            {
                return this.costFieldSpecified;
            }
            set
            {
                this.costFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long OrderItemId
        {
            get
            {
                return this.orderItemIdField;
            }
            set
            {
                this.orderItemIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderItemIdSpecified
        {
            get
            {
                return this.orderItemIdFieldSpecified;
            }
            set
            {
                this.orderItemIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string PDE
        {
            get
            {
                return this.pDEField;
            }
            set
            {
                this.pDEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string ProductName
        {
            get
            {
                return this.productNameField;
            }
            set
            {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal QtyOrdered
        {
            get
            {
                return this.qtyOrderedField;
            }
            set
            {
                this.qtyOrderedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtyOrderedSpecified
        {
            get
            {
                return this.qtyOrderedFieldSpecified;
            }
            set
            {
                this.qtyOrderedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int RealCost
        {
            get
            {
                return this.realCostField;
            }
            set
            {
                this.realCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RealCostSpecified
        {
            get
            {
                return this.realCostFieldSpecified;
            }
            set
            {
                this.realCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Retail
        {
            get
            {
                return this.retailField;
            }
            set
            {
                this.retailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetailSpecified
        {
            get
            {
                return this.retailFieldSpecified;
            }
            set
            {
                this.retailFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal SOH
        {
            get
            {
                return this.sOHField;
            }
            set
            {
                this.sOHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOHSpecified
        {
            get
            {
                return this.sOHFieldSpecified;
            }
            set
            {
                this.sOHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal SOO
        {
            get
            {
                return this.sOOField;
            }
            set
            {
                this.sOOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOOSpecified
        {
            get
            {
                return this.sOOFieldSpecified;
            }
            set
            {
                this.sOOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int StockId
        {
            get
            {
                return this.stockIdField;
            }
            set
            {
                this.stockIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StockIdSpecified
        {
            get
            {
                return this.stockIdFieldSpecified;
            }
            set
            {
                this.stockIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public SupplierProduct SupplierDetail
        {
            get
            {
                return this.supplierDetailField;
            }
            set
            {
                this.supplierDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NetCFSvcUtil", "3.5.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Dorriro.Common.DataClasses")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Order
    {
        
        private System.DateTime createdDTGField;

        private bool createdDTGFieldSpecified;
        
        private long orderIdField;

        private bool orderIdFieldSpecified;
        
        private int supplierIdField;

        private bool supplierIdFieldSpecified;
        
        private string supplierNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime CreatedDTG
        {
            get
            {
                return this.createdDTGField;
            }
            set
            {
                this.createdDTGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedDTGSpecified
        {
            get
            {
                return this.createdDTGFieldSpecified;
            }
            set
            {
                this.createdDTGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long OrderId
        {
            get
            {
                return this.orderIdField;
            }
            set
            {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderIdSpecified
        {
            get
            {
                return this.orderIdFieldSpecified;
            }
            set
            {
                this.orderIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int SupplierId
        {
            get
            {
                return this.supplierIdField;
            }
            set
            {
                this.supplierIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupplierIdSpecified
        {
            get
            {
                return this.supplierIdFieldSpecified;
            }
            set
            {
                this.supplierIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string SupplierName
        {
            get
            {
                return this.supplierNameField;
            }
            set
            {
                this.supplierNameField = value;
            }
        }
    }
}
