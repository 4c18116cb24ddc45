/*
 * A Windows Forms dialog that lets the user reorder, show or hide, and resize the columns of a
 * units list, then saves the result to an XML file. On load it reads the column arrays in
 * GlobalClass and fills the list in stored order, skipping a fixed set of fields. Up and Down move
 * the focused row, and the spinner writes a new width into that row when it loses focus. OK
 * commits any pending width and then writes one element per row in the current list order. Cancel
 * closes without writing, and GlobalClass arrays are never updated here.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;

namespace SyraRen.NET;

public class frmConfiguracionListadoUnidades : Form
{
	/// <summary>
	/// Scratch index of the focused row, reused by both move handlers.
	/// </summary>
	private int Seleccionado;

	private ListViewItem lstItem;

	private IContainer? components;

	private Button cmdMostrarTodos;

	private Button cmdBajar;

	private Button cmdSubir;

	private Label label4;

	private Label label2;

	private Label label3;

	private Button cmdCancelar;

	private Button cmdAceptar;

	private ListView lstColumnas;

	private ColumnHeader columnHeader1;

	private ColumnHeader columnHeader2;

	private ColumnHeader columnHeader3;

	private NumericUpDown txtAnchoColumna;

	private ColumnHeader columnHeader4;

	public frmConfiguracionListadoUnidades()
	{
		InitializeComponent();
	}

	private void frmConfiguracionListadoUnidades_Load(object sender, EventArgs e)
	{
		base.Icon = new Icon(System.IO.Path.Combine(Application.StartupPath, "App.ico"));
		// The English texts set in InitializeComponent stay unless the language is exactly
		// "Spanish".
		if (GlobalClass.Idioma == "Spanish")
		{
			this.Text = "Configurar Listado de Unidades";
			label4.Text = "Columnas disponibles:";
			cmdSubir.Text = "Subir";
			cmdBajar.Text = "Bajar";
			cmdMostrarTodos.Text = "Mostrar Todos";
			label3.Text = "Ancho de la columna seleccionada:";
			cmdAceptar.Text = "Aceptar";
			cmdCancelar.Text = "Cancelar";
		}
		// The outer index is a display position and the inner loop finds the column whose order
		// equals it, so rows come out sorted by order: orders [2,0,1] add columns 1, 2, 0. A
		// column whose order is outside 0..n-1 is never listed, and columns sharing an order are
		// added in array order.
		for (int i = 0; i <= GlobalClass.strNombreColumnas.Length - 1; i++)
		{
			for (int j = 0; j <= GlobalClass.strNombreColumnas.Length - 1; j++)
			{
				// Excluded fields never enter the list, so GuardarConfiguracionGrid never writes
				// them either.
				if (GlobalClass.intOrdenColumnas[j] == i && GlobalClass.strNombreColumnas[j] != "Volts1" && GlobalClass.strNombreColumnas[j] != "Volts2" && GlobalClass.strNombreColumnas[j] != "Volts3" && GlobalClass.strNombreColumnas[j] != "EstatusGPS" && GlobalClass.strNombreColumnas[j] != "NoSatelites" && GlobalClass.strNombreColumnas[j] != "SenalGSM" && GlobalClass.strNombreColumnas[j] != "FechaInsert" && GlobalClass.strNombreColumnas[j] != "Protocolo")
				{
					lstColumnas.Items.Add(GlobalClass.strEncabezadoColumnas[j]);
					// Subitems 1 to 3 (field name, width, order) live in zero-width columns;
					// saving reads only 1 and 2, since row position carries the order.
					lstColumnas.Items[lstColumnas.Items.Count - 1].SubItems.Add(GlobalClass.strNombreColumnas[j]);
					lstColumnas.Items[lstColumnas.Items.Count - 1].SubItems.Add(GlobalClass.intAnchoColumnas[j].ToString());
					lstColumnas.Items[lstColumnas.Items.Count - 1].SubItems.Add(GlobalClass.intOrdenColumnas[j].ToString());
					// Only the exact string "True" checks the row; this matches bool.ToString in
					// the saved file.
					if (GlobalClass.strColumnasVisibles[j] == "True")
					{
						lstColumnas.Items[lstColumnas.Items.Count - 1].Checked = true;
					}
				}
			}
		}
	}

	private void cmdAceptar_Click(object sender, EventArgs e)
	{
		// Pressing Enter triggers OK through AcceptButton without moving focus, so Leave would not
		// fire and a typed width would be lost.
		if (txtAnchoColumna.ContainsFocus)
		{
			txtAnchoColumna_Leave(sender, e);
		}
		GuardarConfiguracionGrid();
		this.Close();
	}

	private void GuardarConfiguracionGrid()
	{
		// The file is overwritten on each save.
		XmlTextWriter xmlTextWriter = new XmlTextWriter(GlobalClass.strDirectorioAplicacion + "\\ListadoUnidades.xml", null);
		xmlTextWriter.Formatting = Formatting.Indented;
		xmlTextWriter.Namespaces = false;
		xmlTextWriter.Indentation = 4;
		xmlTextWriter.WriteStartDocument(standalone: false);
		xmlTextWriter.WriteStartElement("ListadoUnidades");
		for (int i = 0; i <= lstColumnas.Items.Count - 1; i++)
		{
			xmlTextWriter.WriteStartElement("colheader");
			// The attribute holds the field name, not the display header.
			xmlTextWriter.WriteAttributeString("text", lstColumnas.Items[i].SubItems[1].Text);
			xmlTextWriter.WriteAttributeString("width", lstColumnas.Items[i].SubItems[2].Text);
			xmlTextWriter.WriteAttributeString("visible", lstColumnas.Items[i].Checked.ToString());
			xmlTextWriter.WriteAttributeString("autosize", "NotSet");
			xmlTextWriter.WriteEndElement();
		}
		xmlTextWriter.WriteEndElement();
		xmlTextWriter.Flush();
		xmlTextWriter.Close();
	}

	private void cmdCancelar_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	private void cmdSubir_Click(object sender, EventArgs e)
	{
		if (lstColumnas.FocusedItem != null)
		{
			Seleccionado = lstColumnas.FocusedItem.Index;
			// The top row cannot move up; moving is remove then insert one place higher, e.g.
			// index 3 becomes 2.
			if (Seleccionado > 0)
			{
				lstItem = lstColumnas.Items[Seleccionado];
				lstColumnas.Items.RemoveAt(Seleccionado);
				lstColumnas.Items.Insert(Seleccionado - 1, lstItem);
				// Refocusing the moved row lets repeated clicks keep moving the same column.
				lstColumnas.Items[Seleccionado - 1].Focused = true;
				lstColumnas.Items[Seleccionado - 1].Selected = true;
			}
		}
	}

	private void cmdBajar_Click(object sender, EventArgs e)
	{
		if (lstColumnas.FocusedItem != null)
		{
			Seleccionado = lstColumnas.FocusedItem.Index;
			// The last row cannot move down.
			if (Seleccionado < lstColumnas.Items.Count - 1)
			{
				lstItem = lstColumnas.Items[Seleccionado];
				lstColumnas.Items.RemoveAt(Seleccionado);
				lstColumnas.Items.Insert(Seleccionado + 1, lstItem);
				lstColumnas.Items[Seleccionado + 1].Focused = true;
				lstColumnas.Items[Seleccionado + 1].Selected = true;
			}
		}
	}

	private void cmdMostrarTodos_Click(object sender, EventArgs e)
	{
		int num = lstColumnas.Items.Count - 1;
		for (int i = 0; i <= num; i++)
		{
			lstColumnas.Items[i].Checked = true;
		}
	}

	private void lstColumnas_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The event also fires when the selection is cleared, so a missing FocusedItem is
		// skipped.
		if (lstColumnas.FocusedItem == null)
		{
			return;
		}
		// Shows the focused row's stored width, which the spinner limits to 0..1500.
		txtAnchoColumna.Text = lstColumnas.FocusedItem.SubItems[2].Text;
		txtAnchoColumna.ReadOnly = false;
	}

	private void txtAnchoColumna_Leave(object sender, EventArgs e)
	{
		if (lstColumnas.FocusedItem == null)
		{
			return;
		}
		// The width is committed when the spinner loses focus or when OK is accepted while it has
		// focus, so edits apply to whichever row is focused at that moment.
		lstColumnas.Items[lstColumnas.FocusedItem.Index].SubItems[2].Text = txtAnchoColumna.Text;
	}

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Escape maps to Cancel through CancelButton, closing without saving.
	/// </summary>
	private void InitializeComponent()
	{
		cmdMostrarTodos = new System.Windows.Forms.Button();
		cmdBajar = new System.Windows.Forms.Button();
		cmdSubir = new System.Windows.Forms.Button();
		label4 = new System.Windows.Forms.Label();
		label2 = new System.Windows.Forms.Label();
		label3 = new System.Windows.Forms.Label();
		cmdCancelar = new System.Windows.Forms.Button();
		cmdAceptar = new System.Windows.Forms.Button();
		lstColumnas = new System.Windows.Forms.ListView();
		columnHeader1 = new System.Windows.Forms.ColumnHeader();
		columnHeader4 = new System.Windows.Forms.ColumnHeader();
		columnHeader2 = new System.Windows.Forms.ColumnHeader();
		columnHeader3 = new System.Windows.Forms.ColumnHeader();
		txtAnchoColumna = new System.Windows.Forms.NumericUpDown();
		((System.ComponentModel.ISupportInitialize)txtAnchoColumna).BeginInit();
		SuspendLayout();
		cmdMostrarTodos.Location = new System.Drawing.Point(488, 85);
		cmdMostrarTodos.Name = "cmdMostrarTodos";
		cmdMostrarTodos.Size = new System.Drawing.Size(94, 24);
		cmdMostrarTodos.TabIndex = 3;
		cmdMostrarTodos.Text = "Show All";
		cmdMostrarTodos.UseVisualStyleBackColor = true;
		cmdMostrarTodos.Click += new System.EventHandler(cmdMostrarTodos_Click);
		cmdBajar.Location = new System.Drawing.Point(488, 55);
		cmdBajar.Name = "cmdBajar";
		cmdBajar.Size = new System.Drawing.Size(94, 24);
		cmdBajar.TabIndex = 2;
		cmdBajar.Text = "Down";
		cmdBajar.UseVisualStyleBackColor = true;
		cmdBajar.Click += new System.EventHandler(cmdBajar_Click);
		cmdSubir.Location = new System.Drawing.Point(488, 25);
		cmdSubir.Name = "cmdSubir";
		cmdSubir.Size = new System.Drawing.Size(94, 24);
		cmdSubir.TabIndex = 1;
		cmdSubir.Text = "Up";
		cmdSubir.UseVisualStyleBackColor = true;
		cmdSubir.Click += new System.EventHandler(cmdSubir_Click);
		label4.AutoSize = true;
		label4.Location = new System.Drawing.Point(12, 7);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(95, 13);
		label4.TabIndex = 55;
		label4.Text = "Available columns:";
		label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		label2.Location = new System.Drawing.Point(-5, 381);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(603, 2);
		label2.TabIndex = 54;
		label3.AutoSize = true;
		label3.Location = new System.Drawing.Point(11, 356);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(117, 13);
		label3.TabIndex = 53;
		label3.Text = "Selected column width:";
		cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cmdCancelar.Location = new System.Drawing.Point(488, 390);
		cmdCancelar.Name = "cmdCancelar";
		cmdCancelar.Size = new System.Drawing.Size(94, 24);
		cmdCancelar.TabIndex = 6;
		cmdCancelar.Text = "Cancel";
		cmdCancelar.UseVisualStyleBackColor = true;
		cmdCancelar.Click += new System.EventHandler(cmdCancelar_Click);
		cmdAceptar.Location = new System.Drawing.Point(388, 390);
		cmdAceptar.Name = "cmdAceptar";
		cmdAceptar.Size = new System.Drawing.Size(94, 24);
		cmdAceptar.TabIndex = 5;
		cmdAceptar.Text = "OK";
		cmdAceptar.UseVisualStyleBackColor = true;
		cmdAceptar.Click += new System.EventHandler(cmdAceptar_Click);
		lstColumnas.CheckBoxes = true;
		lstColumnas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
		{
			columnHeader1,
			columnHeader4,
			columnHeader2,
			columnHeader3
		});
		lstColumnas.FullRowSelect = true;
		lstColumnas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		lstColumnas.HideSelection = false;
		lstColumnas.Location = new System.Drawing.Point(12, 25);
		lstColumnas.Name = "lstColumnas";
		lstColumnas.Size = new System.Drawing.Size(470, 322);
		lstColumnas.TabIndex = 0;
		lstColumnas.UseCompatibleStateImageBehavior = false;
		lstColumnas.View = System.Windows.Forms.View.Details;
		lstColumnas.SelectedIndexChanged += new System.EventHandler(lstColumnas_SelectedIndexChanged);
		columnHeader1.Text = "Column";
		columnHeader1.Width = 445;
		columnHeader4.Text = "NombreCampo";
		columnHeader4.Width = 0;
		columnHeader2.Text = "Ancho";
		columnHeader2.Width = 0;
		columnHeader3.Text = "Orden";
		columnHeader3.Width = 0;
		txtAnchoColumna.Location = new System.Drawing.Point(190, 353);
		txtAnchoColumna.Maximum = new decimal(new int[] { 1500, 0, 0, 0 });
		txtAnchoColumna.Name = "txtAnchoColumna";
		txtAnchoColumna.Size = new System.Drawing.Size(77, 20);
		txtAnchoColumna.TabIndex = 4;
		txtAnchoColumna.Leave += new System.EventHandler(txtAnchoColumna_Leave);
		this.AcceptButton = cmdAceptar;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = cmdCancelar;
		this.ClientSize = new System.Drawing.Size(594, 426);
		this.Controls.Add(txtAnchoColumna);
		this.Controls.Add(cmdMostrarTodos);
		this.Controls.Add(cmdBajar);
		this.Controls.Add(cmdSubir);
		this.Controls.Add(label4);
		this.Controls.Add(label2);
		this.Controls.Add(label3);
		this.Controls.Add(cmdCancelar);
		this.Controls.Add(cmdAceptar);
		this.Controls.Add(lstColumnas);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		this.Name = "frmConfiguracionListadoUnidades";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Units List Settings";
		this.Load += new System.EventHandler(frmConfiguracionListadoUnidades_Load);
		((System.ComponentModel.ISupportInitialize)txtAnchoColumna).EndInit();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
