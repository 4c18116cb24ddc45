using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyraRen.NET;

public class frmBuscarUnidades : Form
{
	
	private IContainer components;

	private Label label1;

	private TextBox txtBuscar;

	public Button cmdAceptar;

	private Label label24;

	private Button cmdCancelar;

	public DataGridView dgGridViewUnidades;

	private DataGridViewTextBoxColumn UnitID;

	private DataGridViewTextBoxColumn NoEconomico;

	private DataGridViewTextBoxColumn Distancia;

	private DataGridViewTextBoxColumn EstatusDescripcion;

	private DataGridViewTextBoxColumn Estatus;

	public frmBuscarUnidades()
	{
		InitializeComponent();
	}

	private void txtBuscar_TextChanged(object sender, EventArgs e)
	{
		for (int i = 0; i <= dgGridViewUnidades.RowCount - 1; i++)
		{
			dgGridViewUnidades.Rows[i].Visible = true;
		}
		for (int j = 0; j <= dgGridViewUnidades.RowCount - 1; j++)
		{
			if (!dgGridViewUnidades["NoEconomico", j].Value.ToString().ToUpper().Contains(txtBuscar.Text.ToUpper()))
			{
				dgGridViewUnidades.Rows[j].Visible = false;
			}
		}
	}

	private void frmBuscarUnidades_Load(object sender, EventArgs e)
	{
		Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
		Text = "Buscar";
		label1.Text = "Buscar:";
		cmdAceptar.Text = "Aceptar";
		cmdCancelar.Text = "Cerrar";
	}

	private void cmdAceptar_Click(object sender, EventArgs e)
	{
		if (dgGridViewUnidades.RowCount == 0)
		{
			return;
		}
		if (dgGridViewUnidades.SelectedCells.Count == 0)
		{
			return;
		}
		GlobalClass.GlobalVariable1 = dgGridViewUnidades["UnitID", dgGridViewUnidades.SelectedCells[0].RowIndex].Value.ToString();
		Close();
	}

	private void cmdCancelar_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void dgGridViewUnidades_DoubleClick(object sender, EventArgs e)
	{
		cmdAceptar_Click(null, null);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
		label1 = new Label();
		txtBuscar = new TextBox();
		cmdAceptar = new Button();
		label24 = new Label();
		cmdCancelar = new Button();
		dgGridViewUnidades = new DataGridView();
		UnitID = new DataGridViewTextBoxColumn();
		NoEconomico = new DataGridViewTextBoxColumn();
		Distancia = new DataGridViewTextBoxColumn();
		EstatusDescripcion = new DataGridViewTextBoxColumn();
		Estatus = new DataGridViewTextBoxColumn();
		((ISupportInitialize)dgGridViewUnidades).BeginInit();
		SuspendLayout();
		label1.AutoSize = true;
		label1.Location = new Point(12, 15);
		label1.Name = "label1";
		label1.Size = new Size(44, 13);
		label1.TabIndex = 0;
		label1.Text = "Search:";
		txtBuscar.Location = new Point(62, 12);
		txtBuscar.Name = "txtBuscar";
		txtBuscar.Size = new Size(350, 20);
		txtBuscar.TabIndex = 0;
		txtBuscar.TextChanged += txtBuscar_TextChanged;
		cmdAceptar.Location = new Point(256, 376);
		cmdAceptar.Name = "cmdAceptar";
		cmdAceptar.Size = new Size(75, 23);
		cmdAceptar.TabIndex = 2;
		cmdAceptar.Text = "OK";
		cmdAceptar.UseVisualStyleBackColor = true;
		cmdAceptar.Click += cmdAceptar_Click;
		label24.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		label24.BorderStyle = BorderStyle.Fixed3D;
		label24.Location = new Point(-312, 371);
		label24.Name = "label24";
		label24.Size = new Size(778, 2);
		label24.TabIndex = 294;
		cmdCancelar.DialogResult = DialogResult.Cancel;
		cmdCancelar.Location = new Point(337, 376);
		cmdCancelar.Name = "cmdCancelar";
		cmdCancelar.Size = new Size(75, 23);
		cmdCancelar.TabIndex = 3;
		cmdCancelar.Text = "Cancel";
		cmdCancelar.UseVisualStyleBackColor = true;
		cmdCancelar.Click += cmdCancelar_Click;
		dgGridViewUnidades.AllowUserToAddRows = false;
		dgGridViewUnidades.AllowUserToDeleteRows = false;
		dgGridViewUnidades.AllowUserToResizeRows = false;
		dgGridViewUnidades.BackgroundColor = Color.White;
		dgGridViewUnidades.BorderStyle = BorderStyle.Fixed3D;
		dgGridViewUnidades.CellBorderStyle = DataGridViewCellBorderStyle.None;
		columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		columnHeadersStyle.BackColor = SystemColors.Control;
		columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		columnHeadersStyle.ForeColor = SystemColors.WindowText;
		columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
		columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
		columnHeadersStyle.WrapMode = DataGridViewTriState.True;
		dgGridViewUnidades.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
		dgGridViewUnidades.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		dgGridViewUnidades.Columns.AddRange(new DataGridViewColumn[5] { UnitID, NoEconomico, Distancia, EstatusDescripcion, Estatus });
		cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		cellStyle.BackColor = SystemColors.Window;
		cellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cellStyle.ForeColor = SystemColors.ControlText;
		cellStyle.SelectionBackColor = SystemColors.Highlight;
		cellStyle.SelectionForeColor = SystemColors.HighlightText;
		cellStyle.WrapMode = DataGridViewTriState.False;
		dgGridViewUnidades.DefaultCellStyle = cellStyle;
		dgGridViewUnidades.Location = new Point(12, 38);
		dgGridViewUnidades.MultiSelect = false;
		dgGridViewUnidades.Name = "dgGridViewUnidades";
		rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		rowHeadersStyle.BackColor = SystemColors.Control;
		rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		rowHeadersStyle.ForeColor = SystemColors.WindowText;
		rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
		rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
		rowHeadersStyle.WrapMode = DataGridViewTriState.True;
		dgGridViewUnidades.RowHeadersDefaultCellStyle = rowHeadersStyle;
		dgGridViewUnidades.RowHeadersVisible = false;
		dgGridViewUnidades.RowTemplate.Height = 19;
		dgGridViewUnidades.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		dgGridViewUnidades.Size = new Size(400, 330);
		dgGridViewUnidades.TabIndex = 1;
		dgGridViewUnidades.DoubleClick += dgGridViewUnidades_DoubleClick;
		UnitID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		UnitID.HeaderText = "Unit ID";
		UnitID.Name = "UnitID";
		UnitID.ReadOnly = true;
		UnitID.Resizable = DataGridViewTriState.False;
		UnitID.Width = 120;
		NoEconomico.HeaderText = "Economic No.";
		NoEconomico.Name = "NoEconomico";
		NoEconomico.ReadOnly = true;
		NoEconomico.Width = 120;
		Distancia.HeaderText = "Distancia (Km)";
		Distancia.Name = "Distancia";
		EstatusDescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		EstatusDescripcion.HeaderText = "Estatus";
		EstatusDescripcion.Name = "EstatusDescripcion";
		Estatus.HeaderText = "Estatus";
		Estatus.Name = "Estatus";
		Estatus.Visible = false;
		Estatus.Width = 140;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cmdCancelar;
		ClientSize = new Size(424, 411);
		Controls.Add(dgGridViewUnidades);
		Controls.Add(cmdAceptar);
		Controls.Add(label24);
		Controls.Add(cmdCancelar);
		Controls.Add(txtBuscar);
		Controls.Add(label1);
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		Name = "frmBuscarUnidades";
		StartPosition = FormStartPosition.CenterScreen;
		Text = "Search";
		Load += frmBuscarUnidades_Load;
		((ISupportInitialize)dgGridViewUnidades).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
