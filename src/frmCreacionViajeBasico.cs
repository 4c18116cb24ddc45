/*
 * Handles the trip form's events: cancel clears a shared global string before closing, and picking
 * an economic number selects the same position in the vehicle list.
 */
using System;
using System.Windows.Forms;

namespace SyraRen.NET;

public partial class frmCreacionViajeBasico : Form
{
    public frmCreacionViajeBasico()
    {
        InitializeComponent();
    }

    private void frmCreacionViajeBasico_Load(object sender, EventArgs e)
    {
    }

    private void cmdCancelar_Click(object sender, EventArgs e)
    {
        GlobalClass.GlobalVariable2 = "";
        Close();
    }

    private void cmdGuardar_Click(object sender, EventArgs e)
    {
    }

    private void comNumeroEconomico_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Assumes both lists hold items in matching order; an index of -1 clears the vehicle
        // selection.
        comVehicle.SelectedIndex = comNumeroEconomico.SelectedIndex;
    }
}
