using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MortgateWebPart.AzureService;
using System.Data;

namespace MortgateWebPart.MortgateInformation
{
    [ToolboxItemAttribute(false)]
    public class MortgateInformation : WebPart
    {

        Label titleLabel = new Label();
        DataGrid azureMortgageData = new DataGrid();
        LinkButton lnkbtnRefresh = new LinkButton();
        DataTable mortgageTable = new DataTable("Mortgage");
        DataColumn mortgageCol;
        DataRow mortgageRow;
        Double[] returnMortgateData = new double[6];
        Double mortgateAPR = 0.18;
        Double[] pastMortgageRates = new double[6];
        String strTrend = "";

        /// <summary>
        /// The literal table markup wraps the title, grid and link in three stacked cells. The
        /// order of the Add calls is the order they render.
        /// </summary>
        protected override void CreateChildControls()
        {
            //what this is doing is to initialize the labels and also set the layout for the display of the web part.
            titleLabel.Text = "Contoso Mortgage Rates";
            lnkbtnRefresh.Text = "Refresh Data";

            this.Controls.Add(new LiteralControl("<table><tr><td>"));
            this.Controls.Add(titleLabel);
            this.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
            this.Controls.Add(azureMortgageData);
            this.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
            this.Controls.Add(lnkbtnRefresh);
            this.Controls.Add(new LiteralControl("</td></tr></table>"));
            //after setting the layout we add a event handler for the refresh link
            lnkbtnRefresh.Click += new EventHandler(lnkbtnRefresh_Click);
        }

        /// <summary>
        /// The handler works on postback because CreateChildControls attaches it each time the
        /// control tree is built.
        /// </summary>
        private void lnkbtnRefresh_Click(object sender, EventArgs e)
        {
            //on the click of the refresh option we recall the method with the instantiation of the azure service to get updated data
            loadDailyMortgageRates();
        }

        /// <summary>
        /// This runs only from the refresh click, so the grid is empty until the first click. The
        /// columns must exist before NewRow, because a row takes its schema from the table at the
        /// moment it is created.
        /// </summary>
        private void loadDailyMortgageRates()
        {
            //column headings are called first so they can be accessed when the rows are created.
            createColumnHeadingsForTable();
            //this creates the client for the WCF service.
            Service1Client mortgageRateData = new Service1Client();
            //this returns the data that was available on the azure instance
            returnMortgateData = mortgageRateData.getDailyInterestRate();
            mortgageRateData.Close();

            //this assumes a base rate that must be added in order to create the projected rates.
            Double baseRate = 0.13;
            //this adds the rate to all of the arrays which were previously filled with data from the azure service.
            returnMortgateData[0] = baseRate + returnMortgateData[0];
            // Indexes 0 to 5 are read by position, so the service must return at least six values
            // in the same product order as the rows below. For example, a returned 3.5 becomes
            // 3.63.
            returnMortgateData[1] = baseRate + returnMortgateData[1];
            returnMortgateData[2] = baseRate + returnMortgateData[2];
            returnMortgateData[3] = baseRate + returnMortgateData[3];
            returnMortgateData[4] = baseRate + returnMortgateData[4];
            returnMortgateData[5] = baseRate + returnMortgateData[5];

            //this has a static list of past rates for the elements, as there is no storage available.
            //this simulates rates from a previous date.
            pastMortgageRates[0] = 0.36;
            // Each past rate pairs by index with the product row of the same index, so reordering
            // either list changes every Change and Trend value.
            pastMortgageRates[1] = 0.34;
            pastMortgageRates[2] = 0.36;
            pastMortgageRates[3] = 0.32;
            pastMortgageRates[4] = 0.33;
            pastMortgageRates[5] = 0.28;

            //a new row is created for each and the values are arranged as required by the table.

            //row 1 30 yr fixed
            mortgageRow = mortgageTable.NewRow();
            mortgageRow["ID"] = 1;
            mortgageRow["Products"] = "30 YR Fixed";
            mortgageRow["Rate"] = returnMortgateData[0].ToString();
            // APR is the margined rate plus the 0.18 field, so 3.63 gives 3.81.
            mortgageRow["APR"] = calculateAPR(returnMortgateData[0]);
            // Change is current minus past. With a current rate of 3.63 against 0.36 it is 3.27,
            // and it is negative when the rate fell.
            mortgageRow["Change"] = (returnMortgateData[0] - pastMortgageRates[0]).ToString();
            mortgageRow["Trend"] = calculateTrend(returnMortgateData[0], pastMortgageRates[0]);
            mortgageTable.Rows.Add(mortgageRow);

            //row 2 15 yr fixed
            mortgageRow = mortgageTable.NewRow();
            mortgageRow["ID"] = 2;
            mortgageRow["Products"] = "15 YR Fixed";
            mortgageRow["Rate"] = returnMortgateData[1].ToString();
            mortgageRow["APR"] = calculateAPR(returnMortgateData[1]);
            mortgageRow["Change"] = (returnMortgateData[1] - pastMortgageRates[1]).ToString();
            mortgageRow["Trend"] = calculateTrend(returnMortgateData[1], pastMortgageRates[1]);
            mortgageTable.Rows.Add(mortgageRow);

            //row 3 3/1 ARM
            mortgageRow = mortgageTable.NewRow();
            mortgageRow["ID"] = 3;
            mortgageRow["Products"] = "3/1 ARM";
            mortgageRow["Rate"] = returnMortgateData[2].ToString();
            mortgageRow["APR"] = calculateAPR(returnMortgateData[2]);
            mortgageRow["Change"] = (returnMortgateData[2] - pastMortgageRates[2]).ToString();
            mortgageRow["Trend"] = calculateTrend(returnMortgateData[2], pastMortgageRates[2]);
            mortgageTable.Rows.Add(mortgageRow);

            //row 4 5/1 ARM
            mortgageRow = mortgageTable.NewRow();
            mortgageRow["ID"] = 4;
            mortgageRow["Products"] = "5/1 ARM";
            mortgageRow["Rate"] = returnMortgateData[3].ToString();
            mortgageRow["APR"] = calculateAPR(returnMortgateData[3]);
            mortgageRow["Change"] = (returnMortgateData[3] - pastMortgageRates[3]).ToString();
            mortgageRow["Trend"] = calculateTrend(returnMortgateData[3], pastMortgageRates[3]);
            mortgageTable.Rows.Add(mortgageRow);

            //row 5 7/1 ARM
            mortgageRow = mortgageTable.NewRow();
            mortgageRow["ID"] = 5;
            mortgageRow["Products"] = "7/1 ARM";
            mortgageRow["Rate"] = returnMortgateData[4].ToString();
            mortgageRow["APR"] = calculateAPR(returnMortgateData[4]);
            mortgageRow["Change"] = (returnMortgateData[4] - pastMortgageRates[4]).ToString();
            mortgageRow["Trend"] = calculateTrend(returnMortgateData[4], pastMortgageRates[4]);
            mortgageTable.Rows.Add(mortgageRow);

            //row 6 10/1 ARM
            mortgageRow = mortgageTable.NewRow();
            mortgageRow["ID"] = 6;
            mortgageRow["Products"] = "10/1 ARM";
            mortgageRow["Rate"] = returnMortgateData[5].ToString();
            mortgageRow["APR"] = calculateAPR(returnMortgateData[5]);
            mortgageRow["Change"] = (returnMortgateData[5] - pastMortgageRates[5]).ToString();
            mortgageRow["Trend"] = calculateTrend(returnMortgateData[5], pastMortgageRates[5]);
            mortgageTable.Rows.Add(mortgageRow);

            //this sets the data to the grid using the two part method.
            azureMortgageData.DataSource = mortgageTable;
            // DataBind must follow the DataSource assignment. The grid auto-generates one column
            // per DataColumn in the order they were added.
            azureMortgageData.DataBind();
        }

        /// <summary>
        /// Returns a string because the APR column is typed as String. The margin is the class
        /// field mortgateAPR, not the base rate added on load.
        /// </summary>
        private String calculateAPR(Double mortgageRate)
        {
            //calculates the APR by adding the fixed APR margin of this class to the rate.
            return (mortgageRate + mortgateAPR).ToString();
        }

        /// <summary>
        /// Returns "+" when the current rate is above the past rate, "-" when below, and "NC" when
        /// equal. The result is also kept in the shared strTrend field.
        /// </summary>
        private String calculateTrend(Double currentMortgageRate, Double pastMortgageRate)
        {
            //calculates the trend and sets the value as directional: "+", "-" or "NC" for no change.
            Double trend = 0.00;

            // The comparison uses raw doubles, so "NC" appears only when both rates are exactly
            // equal. Values that differ only by floating-point rounding still show "+" or "-".
            trend = currentMortgageRate - pastMortgageRate;

            // If the difference is NaN, none of the three branches match, so the method returns
            // whatever strTrend held from the previous call, or "" on the first call.
            if (trend > 0)
            {
                strTrend = "+";
            }
            else if (trend < 0)
            {
                strTrend = "-";
            }
            else if (trend == 0)
            {
                strTrend = "NC";
            }
            return strTrend;
        }

        private void createColumnHeadingsForTable()
        {
            //this creates the column headings for the table that would be the datasource for the datagid
            //the table values only last as long as data is being presented on the table.
            mortgageCol = new DataColumn();
            // ID is the only unique column, so two rows with the same ID would be rejected when
            // added.
            mortgageCol.DataType = System.Type.GetType("System.Int32");
            mortgageCol.ColumnName = "ID";
            mortgageCol.Caption = "ID";
            // ReadOnly applies only after a row is added to the table. Values are assigned on the
            // detached NewRow first, which is why the rows below can be filled.
            mortgageCol.ReadOnly = true;
            mortgageCol.Unique = true;
            mortgageTable.Columns.Add(mortgageCol);

            //create the column for the Products
            mortgageCol = new DataColumn();
            mortgageCol.DataType = System.Type.GetType("System.String");
            mortgageCol.ColumnName = "Products";
            mortgageCol.Caption = "Products";
            mortgageCol.ReadOnly = true;
            mortgageCol.Unique = false;
            mortgageTable.Columns.Add(mortgageCol);

            //create the column for the rate
            mortgageCol = new DataColumn();
            mortgageCol.DataType = System.Type.GetType("System.String");
            mortgageCol.ColumnName = "Rate";
            mortgageCol.Caption = "Rate";
            mortgageCol.ReadOnly = true;
            mortgageCol.Unique = false;
            mortgageTable.Columns.Add(mortgageCol);

            //create the column for the APR
            mortgageCol = new DataColumn();
            mortgageCol.DataType = System.Type.GetType("System.String");
            mortgageCol.ColumnName = "APR";
            mortgageCol.Caption = "APR";
            mortgageCol.ReadOnly = true;
            mortgageCol.Unique = false;
            mortgageTable.Columns.Add(mortgageCol);

            //create the column for the Change
            mortgageCol = new DataColumn();
            mortgageCol.DataType = System.Type.GetType("System.String");
            mortgageCol.ColumnName = "Change";
            mortgageCol.Caption = "Change";
            mortgageCol.ReadOnly = true;
            mortgageCol.Unique = false;
            mortgageTable.Columns.Add(mortgageCol);

            //create the column for the Trend
            mortgageCol = new DataColumn();
            mortgageCol.DataType = System.Type.GetType("System.String");
            mortgageCol.ColumnName = "Trend";
            mortgageCol.Caption = "Trend";
            mortgageCol.ReadOnly = true;
            mortgageCol.Unique = false;
            mortgageTable.Columns.Add(mortgageCol);
        }
    }
}
