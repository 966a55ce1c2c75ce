using System.Windows.Forms;
using StatMonitoringCorrelationLib;
using System;


namespace Idea.Results.StatMonitoringCorrelationResult
{
    /// <summary>
    /// User control that shows the correlation results in a read-only grid and builds a second
    /// layout of the same grid for the printed report. Set the count, names and value arrays before
    /// calling LoadResult or SetupDataGridsForReport.
    /// </summary>
    public class CorrelationGrid : UserControl
    {
        private StatMonitoringCorrelationLib.IStatMonitoringCorrResultCtrl m_oICorrResultCtrl;
        private bool m_bIsResultLoaded;
        /// <summary>
        /// Sentinel string for a correlation that could not be computed. It is shown as the
        /// NOTAPPLYED resource text, and it must match the "-2" tested in CorrelationChart.
        /// </summary>
        private System.String m_oszInvalidCorrelation = "-2";
        private int m_ncorrelationLabelCount;
        private int m_nRecordsCount;
        private System.String[] m_aszVariableNames;
        private System.String[,] m_aCorrelations;
        private System.String[] m_aFieldValues;
        private string[] m_aOneDimCorrelations;
        private bool m_bFilterData;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;

        //constructor
        public CorrelationGrid()
        {
            InitializeComponent();            
        }
        // Propertybag for the taskobject - result task ctrl object
        public StatMonitoringCorrelationLib.IStatMonitoringCorrResultCtrl ResultTaskObject
        {
            set
            {
                m_oICorrResultCtrl = value;
            }
        }
        //this property allows to get rows of the datagrid
        public DataGridViewRowCollection Rows
        {
            get
            {
                return this.dataGridView1.Rows;
            }
        }
        //this property allows to get the columns of the datagrid
        public DataGridViewColumnCollection Columns
        {
            get
            {
                return this.dataGridView1.Columns;
            }
        }
        //property methods
        public int RecordsCount
        {
            set
            {
                m_nRecordsCount = value;
            }
        }

        /// <summary>
        /// Number of grid columns: one per variable plus one extra. For example, 4 variables give a
        /// count of 5.
        /// </summary>
        public int CorrelationLabelCount
        {
            set
            {
                m_ncorrelationLabelCount = value;
            }
            get
            {
                return m_ncorrelationLabelCount;
            }
        }

        public System.String[] VariableNames
        {
            set
            {
                m_aszVariableNames = value;
            }
            get
            {
                return m_aszVariableNames;
            }
        }

        public System.String[,] Correlations
        {
            set
            {
                m_aCorrelations = value;
            }
        }

        public System.String[] FieldValues
        {
            set
            {
                m_aFieldValues = value;
            }
        }

        public string[] OneDimCorrelations
        {
            set
            {
                m_aOneDimCorrelations = value;
            }
        }

        public bool IsResultLoaded
        {
            get
            {
                return m_bIsResultLoaded;
            }
            set
            {
                m_bIsResultLoaded = value;
            }
        }
        //this method loads the result grid
        public void LoadResult()
        {
            //if data grid completes setup the number of columns
            if (SetupDataGridColumnHeaders())
            {
                //get the bool field if the mixed indicator field is to be applied 
                m_bFilterData = Convert.ToBoolean(m_oICorrResultCtrl.SelectAuditField);
                if (m_bFilterData)
                {
                    PutFilteredCorrelationsInGrid();
                }
                else
                {
                    PutCorrelationsInGrid();
                }
                m_bIsResultLoaded = true;
            }
        }
        
        public CorrelationReport LoadReport()
        {
            CorrelationReport corrReport = new CorrelationReport();
            corrReport.resultTaskObject = m_oICorrResultCtrl;
            corrReport.VariableNames = m_aszVariableNames;
            return corrReport;
        }
        
        public void SetupDataGridsForReport()
        {
            // Clearing first lets the report layout replace whatever screen layout or earlier
            // report layout the grid held.
            dataGridView1.Columns.Clear();
            dataGridView1.Rows.Clear();
            //if data grid completes setup the number of columns
            if (SetupDataGridColumnHeadersForReport())
            {
                //get the bool field if the mixed indicator field is to be applied 
                m_bFilterData = Convert.ToBoolean(m_oICorrResultCtrl.SelectAuditField);
                if (m_bFilterData)
                {
                    PutFilteredCorrelationsInGridForReport();
                }
                else
                {
                    PutCorrelationsInGridForReport();
                }
            }
        }
        //this method sets up column header labels
        private bool SetupDataGridColumnHeadersForReport()
        {
            // Report layout uses generic column names Column1..ColumnN; the variable names go into
            // the first data row instead. This lets CorrelationGridSubReport read the headers from
            // row 0.
            bool bColumnsAreSet = true;
            string firstCol;
            DataGridViewColumn objDgvColForReport;
            int j = 0;
            //Insert data grid column headers in the grid
            for (int i = 0; i <= (m_ncorrelationLabelCount - 1); i++)
            {
                j = i + 1;
                firstCol = "Column" + j.ToString();
                objDgvColForReport = new DataGridViewTextBoxColumn();                
                //align the first column left and the others right
                if (i == 0)
                {
                    objDgvColForReport.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }                
                else
                {
                    objDgvColForReport.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                objDgvColForReport.HeaderText = firstCol;
                objDgvColForReport.Name = firstCol;
                objDgvColForReport.ReadOnly = true;
                objDgvColForReport.Resizable = DataGridViewTriState.True;
                objDgvColForReport.SortMode = DataGridViewColumnSortMode.NotSortable;
                objDgvColForReport.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.dataGridView1.Columns.Add(objDgvColForReport);
            }

            // As in SetupDataGridColumnHeaders, the headers count as set only when the count is at
            // least 2.
            bColumnsAreSet = (m_ncorrelationLabelCount - 1) > 0;
            return bColumnsAreSet;
        }
        //this method loads the data in the grid for report
        private void PutCorrelationsInGridForReport()
        {
            //if there is at least one record then put the correlation values into the grid            
            if (m_nRecordsCount >= 1)
            {
                //first value of the first column is an empty string
                object[] arrCorrelation = new object[m_ncorrelationLabelCount];
                for (int i = 0; i < m_ncorrelationLabelCount; i++)
                {
                    if (i > 0)
                    {
                        arrCorrelation[i] = m_aszVariableNames[i - 1];
                    }
                    else
                    {
                        arrCorrelation[i] = "";
                    }
                }
                dataGridView1.Rows.Add(arrCorrelation);

                for (int j = 0; j < m_nRecordsCount; j++)
                {
                    for (int i = 0; i < m_ncorrelationLabelCount; i++)
                    {
                        if (i > 0)
                        {
                            //if the correlation is invalid then insert Not Applicable in the grid
                            if (m_aCorrelations[i - 1, j] == m_oszInvalidCorrelation)
                            {
                                arrCorrelation[i] = Idea.Results.StatMonitoringCorrelationResult.Properties.Resources.NOTAPPLYED;
                            }
                            //if the correlation is an empty string then insert an empty string in the grid
                            else if (m_aCorrelations[i - 1, j] == "")
                            {
                                arrCorrelation[i] = "";
                            }
                            else
                            {
                                // Formatted as text with 3 decimals here, because the report
                                // columns carry no numeric format.
                                arrCorrelation[i] = (Convert.ToDouble(m_aCorrelations[i - 1, j])).ToString("n3");
                            }
                        }
                        else
                        {
                            arrCorrelation[i] = m_aszVariableNames[j + 1];
                        }
                    }
                    this.dataGridView1.Rows.Add(arrCorrelation);
                }
            }
        }
        //this method loads the data in the grid for report 
        private void PutFilteredCorrelationsInGridForReport()
        {
            //if there is at least one record then put the correlation values into the grid            
            if (m_nRecordsCount >= 1)
            {
                //first value of the first column is an empty string
                object[] arrCorrelation = new object[m_ncorrelationLabelCount];
                for (int i = 0; i < m_ncorrelationLabelCount; i++)
                {
                    if (i > 0)
                    {
                        arrCorrelation[i] = m_aszVariableNames[i - 1];
                    }
                    else
                    {
                        arrCorrelation[i] = "";
                    }
                }
                dataGridView1.Rows.Add(arrCorrelation);

                for (int j = 0; j < m_nRecordsCount; j++)
                {
                    for (int i = 0; i < m_ncorrelationLabelCount; i++)
                    {
                        if (i > 0)
                        {
                            //if the correlation is invalid then insert Not Applicable in the grid
                            if (m_aOneDimCorrelations[j] == m_oszInvalidCorrelation)
                            {
                                arrCorrelation[i] = Idea.Results.StatMonitoringCorrelationResult.Properties.Resources.NOTAPPLYED;
                            }
                            //if the correlation is an empty string then insert an empty string in the grid
                            else if (m_aOneDimCorrelations[j] == "")
                            {
                                arrCorrelation[i] = "";
                            }
                            else
                            {
                                arrCorrelation[i] = (Convert.ToDouble(m_aOneDimCorrelations[j])).ToString("n3");
                            }
                        }
                        else
                        {
                            // Uses only the second variable name, so VariableNames must hold at
                            // least two entries.
                            arrCorrelation[i] = m_aszVariableNames[1] + "/" + m_aFieldValues[j];
                        }
                    }
                    this.dataGridView1.Rows.Add(arrCorrelation);

                }
            }
        }               
        //this method insert the correlation values in the result grid      
        private void PutCorrelationsInGrid()
        {
            //if there is at least one record then put the correlation values into the grid
            if (m_nRecordsCount >= 1)
            {                
                // Screen layout: the last column is always blank filler. Values stay as doubles so
                // that the column format "##0.000" applies to them.
                object[] arrCorrelation = new object[m_ncorrelationLabelCount];
                {
                    for (int j = 0; j < m_nRecordsCount; j++)
                    {
                        for (int i = 0; i < m_ncorrelationLabelCount; i++)
                        {
                            if (i < (m_ncorrelationLabelCount - 1))
                            {
                                //if the correlation is invalid then insert Not Applicable in the grid
                                if (m_aCorrelations[i, j] == m_oszInvalidCorrelation)
                                {
                                    arrCorrelation[i] = Idea.Results.StatMonitoringCorrelationResult.Properties.Resources.NOTAPPLYED;
                                }
                                //if the correlation is an empty string then insert an empty string in the grid
                                else if (m_aCorrelations[i, j] == "")
                                {
                                    arrCorrelation[i] = "";
                                }
                                else
                                {
                                    arrCorrelation[i] = Convert.ToDouble(m_aCorrelations[i, j]);
                                }
                            }
                            else
                            {
                                arrCorrelation[i] = "";
                            }
                        }
                       this.dataGridView1.Rows.Add(arrCorrelation);
                    }
                }
                //this is use to change the row header names
                int k = 1;
                foreach (DataGridViewRow aRow in dataGridView1.Rows)
                {
                    aRow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    aRow.HeaderCell.Value = m_aszVariableNames[k];
                    if (k == m_nRecordsCount)
                    {
                        break;
                    }
                    k = k + 1;
                }
                
                dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            }
        }
        //this method loads the data in the grid in the from-by comparison
        private void PutFilteredCorrelationsInGrid()
        {
            //if there is at least one record then put the correlation values into the grid
            if (m_nRecordsCount >= 1)
            {
                object[] arrCorrelation = new object[m_ncorrelationLabelCount];
                {
                    for (int j = 0; j < m_nRecordsCount; j++)
                    {
                        for (int i = 0; i < (m_ncorrelationLabelCount - 1); i++)
                        {
                            //if the correlation is invalid then insert Not Applicable in the grid
                            if (m_aOneDimCorrelations[j] == m_oszInvalidCorrelation)
                            {
                                arrCorrelation[i] = Idea.Results.StatMonitoringCorrelationResult.Properties.Resources.NOTAPPLYED;
                            }
                            //if the correlation is an empty string then insert an empty string in the grid
                            else if (this.m_aOneDimCorrelations[j] == "")
                            {
                                arrCorrelation[i] = "";
                            }
                            else
                            {
                                // Stored as a formatted string, so the column format "##0.000" has
                                // no effect on these cells.
                                arrCorrelation[i] = Convert.ToDouble(m_aOneDimCorrelations[j]).ToString("n3");
                            }
                        }                        
                        this.dataGridView1.Rows.Add(arrCorrelation);
                    }
                }
                //this is use to change the row header names
                int k = 0;
                foreach (DataGridViewRow aRow in dataGridView1.Rows)
                {
                    aRow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    aRow.HeaderCell.Value = this.m_aszVariableNames[1] + "/" + m_aFieldValues[k];
                    k = k + 1;
                    if (k == m_nRecordsCount)
                    {
                        break;
                    }
                }
                dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            }
        }
        //this method sets up column header labels
        private bool SetupDataGridColumnHeaders()
        {
            bool bColumnsAreSet = true;
            DataGridViewColumn objDgvColumns;
            //compute the max possible width * 2
            int i = m_ncorrelationLabelCount - 1;
            double dblPercentageLeft = (2 * i - 1);
            dblPercentageLeft = 2.0 / dblPercentageLeft;
            //add a column for each variable and a blank last column
            for (int j = 0; j <= i; j++)
            {
                objDgvColumns = new DataGridViewTextBoxColumn();                
                objDgvColumns.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                objDgvColumns.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                //except the last column
                if (j < i)
                {
                    objDgvColumns.HeaderText = m_aszVariableNames[j];                    
                    objDgvColumns.Name = m_aszVariableNames[j];                    
                    objDgvColumns.FillWeight = (float)dblPercentageLeft;
                }
                //then insert the last column some blank header text
                else
                {
                    objDgvColumns.HeaderText = "";
                    objDgvColumns.Name = "";                    
                    objDgvColumns.FillWeight = (float)(dblPercentageLeft * 0.5);
                }
                objDgvColumns.ReadOnly = true;
                objDgvColumns.Resizable = DataGridViewTriState.True;
                objDgvColumns.SortMode = DataGridViewColumnSortMode.NotSortable;
                objDgvColumns.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                objDgvColumns.DefaultCellStyle.Format = "##0.000";
                this.dataGridView1.Columns.Add(objDgvColumns);
            }

            // Needs at least one variable column. A count of 1 makes 2i-1 equal 1, but the method
            // then reports failure.
            bColumnsAreSet = (m_ncorrelationLabelCount - 1) > 0;
            return bColumnsAreSet;
        }
        
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorrelationGrid));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // CorrelationGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "CorrelationGrid";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
