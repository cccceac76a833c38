/*
 * A Windows Forms editor for supplier records built on BranerexBase.Base. The designer code lays
 * out eleven label and text-box pairs on panelAntet, and each box is mapped to a Suppliers column
 * keyed by supplierid. The base hooks are overridden in this order: BranerexContext sets the key,
 * display column, command and server table; BranerexStart registers the "suppliers" alias;
 * BranerexData loads the returned rows into the typed table; BranerexBind binds each box to its
 * column; BranerexView sets up grid columns and search filters. The shared field table links these
 * hooks, because BranerexData may replace the instance that Bind and View later read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using BranerexBase;


namespace Suppliers
{
    [BranerexBase.ViewGridAttribute]
    [BranerexBase.EditorClassAttribute]
    public class Suppliers : BranerexBase.Base
    {

        /// <summary>
        /// Each lbl/ed pair is one record field. The ed boxes hold the column mapping that
        /// InitializeComponent sets, and the lbl captions carry BranerexIntl numbers.
        /// </summary>
        private BranerexBase.branerexLabel lblPostalCode;
        private BranerexBase.branerexTextBox edPostalCode;
        private BranerexBase.branerexLabel lblCountry;
        private BranerexBase.branerexTextBox edCountry;
        private BranerexBase.branerexLabel lblFax;
        private BranerexBase.branerexLabel lblPhone;
        private BranerexBase.branerexTextBox edFax;
        private BranerexBase.branerexTextBox edPhone;
        private BranerexBase.branerexLabel lblCity;
        private BranerexBase.branerexLabel lblHomePage;
        private BranerexBase.branerexTextBox edHomePage;
        private BranerexBase.branerexTextBox edContactTitle;
        private BranerexBase.branerexTextBox edCity;
        private BranerexBase.branerexLabel lblContactTitle;
        private BranerexBase.branerexLabel lblRegion;
        private BranerexBase.branerexLabel lblAddress;
        private BranerexBase.branerexTextBox edAddress;
        private BranerexBase.branerexLabel lblContactName;
        private BranerexBase.branerexTextBox edContactName;
        private BranerexBase.branerexTextBox edCompanyName;
        private BranerexBase.branerexLabel lblCompanyName;
        private BranerexBase.branerexTextBox edRegion;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is declared null and nothing in this class assigns it, so this branch is
            // normally skipped. The text boxes sit in panelAntet's Controls collection and are not
            // disposed here individually.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, then adds them to panelAntet and sizes them while layout is
        /// suspended, so layout runs only once at the resume calls. panelAntet belongs to the base
        /// class, so base construction must finish before this runs. The text-box TabIndex values
        /// run CompanyName 0, ContactName 1, ContactTitle 2, PostalCode 3, Address 4, City 5,
        /// Country 7, Phone 8, Fax 9, HomePage 10 and Region 13. Tabbing therefore goes down the
        /// left column, then down the right, and reaches Region last even though it sits under
        /// City.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCompanyName = new branerexLabel();
            this.edCompanyName = new branerexTextBox();
            this.lblContactName = new branerexLabel();
            this.edContactName = new branerexTextBox();
            this.lblContactTitle = new branerexLabel();
            this.edContactTitle = new branerexTextBox();
            this.lblAddress = new branerexLabel();
            this.edAddress = new branerexTextBox();
            this.lblCity = new branerexLabel();
            this.edCity = new branerexTextBox();
            this.lblRegion = new branerexLabel();
            this.lblFax = new branerexLabel();
            this.edFax = new branerexTextBox();
            this.lblHomePage = new branerexLabel();
            this.edHomePage = new branerexTextBox();
            this.lblCountry = new branerexLabel();
            this.edCountry = new branerexTextBox();
            this.lblPhone = new branerexLabel();
            this.edPhone = new branerexTextBox();
            this.lblPostalCode = new branerexLabel();
            this.edPostalCode = new branerexTextBox();
            this.edRegion = new branerexTextBox();
            this.panelAntet.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAntet
            // 
            this.panelAntet.Controls.Add(this.edRegion);
            this.panelAntet.Controls.Add(this.lblPostalCode);
            this.panelAntet.Controls.Add(this.edPostalCode);
            this.panelAntet.Controls.Add(this.lblCountry);
            this.panelAntet.Controls.Add(this.edCountry);
            this.panelAntet.Controls.Add(this.lblFax);
            this.panelAntet.Controls.Add(this.lblPhone);
            this.panelAntet.Controls.Add(this.edFax);
            this.panelAntet.Controls.Add(this.edPhone);
            this.panelAntet.Controls.Add(this.lblCity);
            this.panelAntet.Controls.Add(this.lblHomePage);
            this.panelAntet.Controls.Add(this.edHomePage);
            this.panelAntet.Controls.Add(this.edContactTitle);
            this.panelAntet.Controls.Add(this.edCity);
            this.panelAntet.Controls.Add(this.lblContactTitle);
            this.panelAntet.Controls.Add(this.lblRegion);
            this.panelAntet.Controls.Add(this.lblAddress);
            this.panelAntet.Controls.Add(this.edAddress);
            this.panelAntet.Controls.Add(this.lblContactName);
            this.panelAntet.Controls.Add(this.edContactName);
            this.panelAntet.Controls.Add(this.edCompanyName);
            this.panelAntet.Controls.Add(this.lblCompanyName);
            this.panelAntet.Size = new System.Drawing.Size(562, 351);
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(39, 23);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.BranerexIntl = ((short)(131));
            this.lblCompanyName.Size = new System.Drawing.Size(80, 13);
            this.lblCompanyName.TabIndex = 11;
            this.lblCompanyName.Text = "Company name";
            // 
            // edCompanyName
            // 
            this.edCompanyName.Location = new System.Drawing.Point(40, 38);
            this.edCompanyName.Name = "edCompanyName";
            this.edCompanyName.BranerexFieldKey = "supplierid";
            this.edCompanyName.BranerexFieldName = "CompanyName";
            this.edCompanyName.BranerexFieldType = "C";
            this.edCompanyName.BranerexNotNull = false;
            this.edCompanyName.BranerexNumeric = false;
            this.edCompanyName.BranerexRegEx = "";
            this.edCompanyName.BranerexServerTableName = "Suppliers";
            this.edCompanyName.BranerexValueKey = "";
            this.edCompanyName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edCompanyName.Size = new System.Drawing.Size(214, 20);
            this.edCompanyName.TabIndex = 0;
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(39, 66);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.BranerexIntl = ((short)(2002));
            this.lblContactName.Size = new System.Drawing.Size(73, 13);
            this.lblContactName.TabIndex = 12;
            this.lblContactName.Text = "Contact name";
            // 
            // edContactName
            // 
            this.edContactName.Location = new System.Drawing.Point(40, 82);
            this.edContactName.Name = "edContactName";
            this.edContactName.BranerexFieldKey = "supplierid";
            this.edContactName.BranerexFieldName = "ContactName";
            this.edContactName.BranerexFieldType = "C";
            this.edContactName.BranerexNotNull = false;
            this.edContactName.BranerexNumeric = false;
            this.edContactName.BranerexRegEx = "";
            this.edContactName.BranerexServerTableName = "Suppliers";
            this.edContactName.BranerexValueKey = "";
            this.edContactName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edContactName.Size = new System.Drawing.Size(214, 20);
            this.edContactName.TabIndex = 1;
            // 
            // lblContactTitle
            // 
            this.lblContactTitle.AutoSize = true;
            this.lblContactTitle.Location = new System.Drawing.Point(39, 111);
            this.lblContactTitle.Name = "lblContactTitle";
            this.lblContactTitle.BranerexIntl = ((short)(2003));
            this.lblContactTitle.Size = new System.Drawing.Size(63, 13);
            this.lblContactTitle.TabIndex = 11;
            this.lblContactTitle.Text = "Contact title";
            // 
            // edContactTitle
            // 
            this.edContactTitle.Location = new System.Drawing.Point(40, 126);
            this.edContactTitle.Name = "edContactTitle";
            this.edContactTitle.BranerexFieldKey = "supplierid";
            this.edContactTitle.BranerexFieldName = "ContactTitle";
            this.edContactTitle.BranerexFieldType = "C";
            this.edContactTitle.BranerexNotNull = false;
            this.edContactTitle.BranerexNumeric = false;
            this.edContactTitle.BranerexRegEx = "";
            this.edContactTitle.BranerexServerTableName = "Suppliers";
            this.edContactTitle.BranerexValueKey = "";
            this.edContactTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edContactTitle.Size = new System.Drawing.Size(214, 20);
            this.edContactTitle.TabIndex = 2;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(39, 197);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.BranerexIntl = ((short)(134));
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 11;
            this.lblAddress.Text = "Address";
            // 
            // edAddress
            // 
            this.edAddress.Location = new System.Drawing.Point(40, 212);
            this.edAddress.Multiline = true;
            this.edAddress.Name = "edAddress";
            this.edAddress.BranerexFieldKey = "supplierid";
            this.edAddress.BranerexFieldName = "Address";
            this.edAddress.BranerexFieldType = "C";
            this.edAddress.BranerexNotNull = false;
            this.edAddress.BranerexNumeric = false;
            this.edAddress.BranerexRegEx = "";
            this.edAddress.BranerexServerTableName = "Suppliers";
            this.edAddress.BranerexValueKey = "";
            this.edAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edAddress.Size = new System.Drawing.Size(214, 55);
            this.edAddress.TabIndex = 4;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(300, 22);
            this.lblCity.Name = "lblCity";
            this.lblCity.BranerexIntl = ((short)(2006));
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 12;
            this.lblCity.Text = "City";
            // 
            // edCity
            // 
            this.edCity.Location = new System.Drawing.Point(303, 38);
            this.edCity.Name = "edCity";
            this.edCity.BranerexFieldKey = "supplierid";
            this.edCity.BranerexFieldName = "City";
            this.edCity.BranerexFieldType = "C";
            this.edCity.BranerexNotNull = false;
            this.edCity.BranerexNumeric = false;
            this.edCity.BranerexRegEx = "";
            this.edCity.BranerexServerTableName = "Suppliers";
            this.edCity.BranerexValueKey = "";
            this.edCity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edCity.Size = new System.Drawing.Size(216, 20);
            this.edCity.TabIndex = 5;
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(302, 68);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.BranerexIntl = ((short)(2007));
            this.lblRegion.Size = new System.Drawing.Size(41, 13);
            this.lblRegion.TabIndex = 11;
            this.lblRegion.Text = "Region";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(302, 194);
            this.lblFax.Name = "lblFax";
            this.lblFax.BranerexIntl = ((short)(2010));
            this.lblFax.Size = new System.Drawing.Size(24, 13);
            this.lblFax.TabIndex = 12;
            this.lblFax.Text = "Fax";
            // 
            // edFax
            // 
            this.edFax.Location = new System.Drawing.Point(304, 208);
            this.edFax.Name = "edFax";
            this.edFax.BranerexFieldKey = "supplierid";
            this.edFax.BranerexFieldName = "Fax";
            this.edFax.BranerexFieldType = "C";
            this.edFax.BranerexNotNull = false;
            this.edFax.BranerexNumeric = true;
            this.edFax.BranerexRegEx = "";
            this.edFax.BranerexServerTableName = "Suppliers";
            this.edFax.BranerexValueKey = "";
            this.edFax.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edFax.Size = new System.Drawing.Size(215, 20);
            this.edFax.TabIndex = 9;
            // 
            // lblHomePage
            // 
            this.lblHomePage.AutoSize = true;
            this.lblHomePage.Location = new System.Drawing.Point(302, 234);
            this.lblHomePage.Name = "lblHomePage";
            this.lblHomePage.BranerexIntl = ((short)(2031));
            this.lblHomePage.Size = new System.Drawing.Size(63, 13);
            this.lblHomePage.TabIndex = 11;
            this.lblHomePage.Text = "Home Page";
            // 
            // edHomePage
            // 
            this.edHomePage.Location = new System.Drawing.Point(304, 247);
            this.edHomePage.Name = "edHomePage";
            this.edHomePage.BranerexFieldKey = "supplierid";
            this.edHomePage.BranerexFieldName = "HomePage";
            this.edHomePage.BranerexFieldType = "C";
            this.edHomePage.BranerexNotNull = false;
            this.edHomePage.BranerexNumeric = false;
            this.edHomePage.BranerexRegEx = "";
            this.edHomePage.BranerexServerTableName = "Suppliers";
            this.edHomePage.BranerexValueKey = "";
            this.edHomePage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edHomePage.Size = new System.Drawing.Size(215, 20);
            this.edHomePage.TabIndex = 10;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(302, 111);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.BranerexIntl = ((short)(2030));
            this.lblCountry.Size = new System.Drawing.Size(43, 13);
            this.lblCountry.TabIndex = 10;
            this.lblCountry.Text = "Country";
            // 
            // edCountry
            // 
            this.edCountry.Location = new System.Drawing.Point(304, 126);
            this.edCountry.Name = "edCountry";
            this.edCountry.BranerexFieldKey = "supplierid";
            this.edCountry.BranerexFieldName = "Country";
            this.edCountry.BranerexFieldType = "C";
            this.edCountry.BranerexNotNull = false;
            this.edCountry.BranerexNumeric = false;
            this.edCountry.BranerexRegEx = "";
            this.edCountry.BranerexServerTableName = "Suppliers";
            this.edCountry.BranerexValueKey = "";
            this.edCountry.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edCountry.Size = new System.Drawing.Size(215, 20);
            this.edCountry.TabIndex = 7;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(302, 154);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.BranerexIntl = ((short)(2009));
            this.lblPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPhone.TabIndex = 9;
            this.lblPhone.Text = "Phone";
            // 
            // edPhone
            // 
            this.edPhone.Location = new System.Drawing.Point(304, 169);
            this.edPhone.Name = "edPhone";
            this.edPhone.BranerexFieldKey = "supplierid";
            this.edPhone.BranerexFieldName = "Phone";
            this.edPhone.BranerexFieldType = "C";
            this.edPhone.BranerexNotNull = false;
            this.edPhone.BranerexNumeric = true;
            this.edPhone.BranerexRegEx = "";
            this.edPhone.BranerexServerTableName = "Suppliers";
            this.edPhone.BranerexValueKey = "";
            this.edPhone.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edPhone.Size = new System.Drawing.Size(215, 20);
            this.edPhone.TabIndex = 8;
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.AutoSize = true;
            this.lblPostalCode.Location = new System.Drawing.Point(38, 154);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.BranerexIntl = ((short)(2008));
            this.lblPostalCode.Size = new System.Drawing.Size(61, 13);
            this.lblPostalCode.TabIndex = 7;
            this.lblPostalCode.Text = "Posta code";
            // 
            // edPostalCode
            // 
            this.edPostalCode.Location = new System.Drawing.Point(40, 169);
            this.edPostalCode.Name = "edPostalCode";
            this.edPostalCode.BranerexFieldKey = "supplierid";
            this.edPostalCode.BranerexFieldName = "PostalCode";
            this.edPostalCode.BranerexFieldType = "C";
            this.edPostalCode.BranerexNotNull = false;
            this.edPostalCode.BranerexNumeric = true;
            this.edPostalCode.BranerexRegEx = "";
            this.edPostalCode.BranerexServerTableName = "Suppliers";
            this.edPostalCode.BranerexValueKey = "";
            this.edPostalCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edPostalCode.Size = new System.Drawing.Size(213, 20);
            this.edPostalCode.TabIndex = 3;
            // 
            // edRegion
            // 
            this.edRegion.Location = new System.Drawing.Point(303, 82);
            this.edRegion.Name = "edRegion";
            this.edRegion.BranerexFieldKey = "supplierid";
            this.edRegion.BranerexFieldName = "Region";
            this.edRegion.BranerexFieldType = "C";
            this.edRegion.BranerexNotNull = false;
            this.edRegion.BranerexNumeric = false;
            this.edRegion.BranerexRegEx = "";
            this.edRegion.BranerexServerTableName = "Suppliers";
            this.edRegion.BranerexValueKey = "";
            this.edRegion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edRegion.Size = new System.Drawing.Size(216, 20);
            this.edRegion.TabIndex = 13;
            // 
            // Suppliers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 351);
            this.Name = "Suppliers";
            this.BranerexIntl = ((short)(131));
            this.Text = "Supplier";
            this.panelAntet.ResumeLayout(false);
            this.panelAntet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Attributes
        /// <summary>
        /// Left null here, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //Atribute necesare Object relational mapping
        SuppliersBE.SuppliersDataTable table = new SuppliersBE.SuppliersDataTable();
        /// <summary>
        /// Stays null until BranerexData receives data under the SUPPLIERS alias.
        /// </summary>
        SuppliersBE.SuppliersRow rowA = null;
        #endregion

        #region Class publics methods

        /// <summary>
        /// Every constructor calls InitializeComponent only after the matching base constructor has
        /// run, so panelAntet already exists when controls are added to it.
        /// </summary>
        public Suppliers()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The ViewGrid is handed to the base class, and no extra state is kept here.
        /// </summary>
        public Suppliers(ViewGrid _view)
            : base(_view)
        {
            InitializeComponent();
        }
        public Suppliers(LookupGrid _lookup)
            : base(_lookup)
        {
            InitializeComponent();
            // lookup and TypeList are base members. Setting TypeList to "LookupGrid" marks this
            // instance as opened from a lookup rather than a view grid.
            lookup = _lookup;
            TypeList = "LookupGrid";
        }

        /// <summary>
        /// base.BranerexContext runs first, so the four assignments below replace whatever key,
        /// display, command and table name the base set.
        /// </summary>
        public override void BranerexContext(BranerexBase.IContext context)
        {
            //aici se fac treburile programatorului inainte de initializarea contextului tabelei
            base.BranerexContext(context);
            //aici se fac treburile programatorului dupa initializarea contextului tabelei

            context.BranerexFieldKey = "supplierid";
            // Records are keyed by supplierid, the same key every text box uses as
            // BranerexFieldKey. companyname is the column shown for a record, e.g. when picking one
            // in lookup mode.
            context.BranerexFieldDisplay = "companyname";
            // The command and server table name are lower-case "suppliers", while each text box
            // names "Suppliers" as its BranerexServerTableName.
            context.BranerexCommand = "suppliers";
            context.BranerexServerTableName = "suppliers";
        }

        public override void BranerexStart()
        {
            // The base start logic runs before the table alias is registered.
            base.BranerexStart();
            //-----------------------------------------------------------------------------------------------------------
            //aici se fac treburile programatorului inainte de initializarea contextului table

            base.AddTable("suppliers", base.ID, "C");
            // The "suppliers" alias added just above is the one BranerexData switches on. Renaming
            // it there breaks the match.
            GetTables(this, true);
            // aici se fac treburile programatorului dupa initializarea contextului table
            //-----------------------------------------------------------------------------------------------------------
        }

        /// <summary>
        /// The base call receives the current typed table field, not dt. The incoming dt is used
        /// only in the SUPPLIERS branch.
        /// </summary>
        public override void BranerexData(System.Data.DataTable dt)
        {
            base.BranerexData(table);
            // alias_name is a base member. ToUpper makes the match case-insensitive, so the alias
            // "suppliers" registered in BranerexStart matches "SUPPLIERS".
            switch (alias_name.ToUpper())
            {
                case "SUPPLIERS":
                    // Because of the as cast, table becomes null if SetMainData returns anything
                    // other than a SuppliersDataTable.
                    table = SetMainData(dt, table) as SuppliersBE.SuppliersDataTable;
                    // rowA is always the first row. If the table has no rows, Rows[0] throws
                    // before rowA is assigned.
                    rowA = table.Rows[0] as SuppliersBE.SuppliersRow;
                    //aici se pot adauga coloane, etc
                    break;
                default:
                    // Data for any other alias is ignored, and table and rowA keep their previous
                    // values.
                    return;
            }//end switch
        }

        /// <summary>
        /// Binds against whatever instance table holds at call time. If BranerexData has already
        /// replaced it, the boxes bind to the loaded data rather than the empty table created at
        /// field initialisation.
        /// </summary>
        public override void BranerexBind()
        {
            //-----------------------------------------------------------------------------------------------------------
            //aici se fac treburile programatorului inainte de legarea controalelor de tabele(preluarea datelor din adapterul de date in interfata form)
            base.BindEdit(edCompanyName, table.CompanyNameColumn);
            base.BindEdit(edContactName, table.ContactNameColumn);
            base.BindEdit(edContactTitle, table.ContactTitleColumn);
            base.BindEdit(edAddress, table.AddressColumn);
            base.BindEdit(edCity, table.CityColumn);
            base.BindEdit(edRegion, table.RegionColumn);
            // PostalCode, Phone and Fax are the only boxes marked BranerexNumeric, though all
            // eleven fields have field type "C".
            base.BindEdit(edPostalCode, table.PostalCodeColumn);
            base.BindEdit(edCountry, table.CountryColumn);
            base.BindEdit(edPhone, table.PhoneColumn);
            base.BindEdit(edFax, table.FaxColumn);
            base.BindEdit(edHomePage, table.HomePageColumn);
            // The base binding step runs only after all eleven boxes are registered with BindEdit.
            base.BranerexBind();
            // aici se fac treburile programatorului dupa legarea controalelor de tabele(preluarea datelor din adapterul de date in interfata form)
            //-----------------------------------------------------------------------------------------------------------
        }
        /// <summary>
        /// Event BranerexView - vizualizarea view
        /// </summary>
        public override void BranerexView()
        {
            // The base view setup runs first. Each ColumnsView call then adds one grid column with
            // a localised caption from GetIntl and a width: 200 for the supplier name, 150 for
            // contact name, contact title and address, and 100 for the remaining seven columns.
            base.BranerexView();
            //-----------------------------------------------------------------------------------------------------------
            //aici se fac treburile programatorului inainte de preluarea configurarii view
            //(preluarea configurarii view-ului - vezi functia ColumnsView)
            base.ColumnsView(table.CompanyNameColumn, Base.GetIntl(global::BranerexIntl.Intl.Supplier), 200, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.ContactNameColumn, Base.GetIntl(global::BranerexIntl.Intl.Contact_name), 150, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.ContactTitleColumn, Base.GetIntl(global::BranerexIntl.Intl.Contact_title), 150, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.AddressColumn, Base.GetIntl(global::BranerexIntl.Intl.Address), 150, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.CityColumn, Base.GetIntl(global::BranerexIntl.Intl.City), 100, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.RegionColumn, Base.GetIntl(global::BranerexIntl.Intl.Region), 100, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.PostalCodeColumn, Base.GetIntl(global::BranerexIntl.Intl.Postal_Code), 100, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.CountryColumn, Base.GetIntl(global::BranerexIntl.Intl.Country), 100, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.PhoneColumn, Base.GetIntl(global::BranerexIntl.Intl.Phone_numbers), 100, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.FaxColumn, Base.GetIntl(global::BranerexIntl.Intl.Fax), 100, ContentAlignment.MiddleLeft, "default");
            base.ColumnsView(table.HomePageColumn, Base.GetIntl(global::BranerexIntl.Intl.Homepage), 100, ContentAlignment.MiddleLeft, "default");

            //Filtru pt faza cand se face "Cauta avansat"
            base.FiltersView(table.CompanyNameColumn, Base.GetIntl(global::BranerexIntl.Intl.Supplier), "", 0, "", "default");
            // Every advanced-search filter reuses the localised caption of its grid column. All
            // eleven filters pass the same empty strings, 0 and "default", and the list follows
            // the column order above.
            base.FiltersView(table.ContactNameColumn, Base.GetIntl(global::BranerexIntl.Intl.Contact_name), "", 0, "", "default");
            base.FiltersView(table.ContactTitleColumn, Base.GetIntl(global::BranerexIntl.Intl.Contact_title), "", 0, "", "default");
            base.FiltersView(table.AddressColumn, Base.GetIntl(global::BranerexIntl.Intl.Address), "", 0, "", "default");
            base.FiltersView(table.CityColumn, Base.GetIntl(global::BranerexIntl.Intl.City), "", 0, "", "default");
            base.FiltersView(table.RegionColumn, Base.GetIntl(global::BranerexIntl.Intl.Region), "", 0, "", "default");
            base.FiltersView(table.PostalCodeColumn, Base.GetIntl(global::BranerexIntl.Intl.Postal_Code), "", 0, "", "default");
            base.FiltersView(table.CountryColumn, Base.GetIntl(global::BranerexIntl.Intl.Country), "", 0, "", "default");
            base.FiltersView(table.PhoneColumn, Base.GetIntl(global::BranerexIntl.Intl.Phone_numbers), "", 0, "", "default");
            base.FiltersView(table.FaxColumn, Base.GetIntl(global::BranerexIntl.Intl.Fax), "", 0, "", "default");
            base.FiltersView(table.HomePageColumn, Base.GetIntl(global::BranerexIntl.Intl.Homepage), "", 0, "", "default");
        }
        #endregion
    }

}
