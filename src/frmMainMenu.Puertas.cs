/*
 * Handles the history event filter, door and piston commands, jumping from the trip grid to a
 * vehicle, and remote shutdown of an isolated unit for the main window. The history filter only
 * changes row visibility in VentanaDetallesHistorial's detail grid, then has the history redrawn.
 * Remote commands are built as strings, with fixed-width padded fields for the ION/IOF family and
 * pipe-delimited fields for DON/DOF, and each send path first checks that objWinsock.CtlState is
 * 7. The password-protected commands clear GlobalClass.PasswordComandoRemoto, show
 * frmPasswordComandoRemoto and treat an empty value afterwards as cancelled, keeping the encrypted
 * form in GlobalClass for later sends. Delayed follow-up sends run on MyThread, so their Sleep
 * calls do not block the window.
 */
namespace SyraRen.NET
{
    public partial class frmMainMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the history filter choice changes. Each choice keeps only the rows that pass
        /// one test, and the grid's data is never touched.
        /// </summary>
        private void VentanaDetallesHistorial_comFiltroHistorial_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            int i;
            for (i = 0; i <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i++)
            {
                VentanaDetallesHistorial.dgGridViewDetallado.Rows[i].Visible = true;
            }

            // Matching uses the combo's exact Text. A value that is not one of the cases matches
            // nothing and leaves every row visible.
            switch (VentanaDetallesHistorial.comFiltroHistorial.Text)
            {
                // Status cases compare the trimmed Estatus2Desc with the same text as the choice,
                // so a cell holding "In Yard  " trims to "In Yard" and stays visible.
                case "In Yard":
                    for (int i2 = 0; i2 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i2++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i2].Value.ToString().Trim() != "In Yard")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i2].Visible = false;
                    }
                    break;
                case "Loading Started":
                    for (int i3 = 0; i3 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i3++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i3].Value.ToString().Trim() != "Loading Started")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i3].Visible = false;
                    }
                    break;
                case "Loading Complete":
                    for (int i4 = 0; i4 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i4++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i4].Value.ToString().Trim() != "Loading Complete")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i4].Visible = false;
                    }
                    break;
                case "To Job":
                    for (int i5 = 0; i5 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i5++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i5].Value.ToString().Trim() != "To Job")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i5].Visible = false;
                    }
                    break;
                case "Arrive to Job":
                    for (int i6 = 0; i6 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i6++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i6].Value.ToString().Trim() != "Arrive to Job")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i6].Visible = false;
                    }
                    break;
                case "Pouring":
                    for (int i7 = 0; i7 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i7++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i7].Value.ToString().Trim() != "Pouring")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i7].Visible = false;
                    }
                    break;
                case "Washing":
                    for (int i8 = 0; i8 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i8++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i8].Value.ToString().Trim() != "Washing")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i8].Visible = false;
                    }
                    break;
                case "To Plant":
                    for (int i9 = 0; i9 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i9++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i9].Value.ToString().Trim() != "To Plant")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i9].Visible = false;
                    }
                    break;
                case "Out of Service":
                    for (int i10 = 0; i10 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i10++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Estatus2Desc", i10].Value.ToString().Trim() != "Out of Service")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i10].Visible = false;
                    }
                    break;
                // Reason-code cases hide a row unless its trimmed ReasonCode text equals the code
                // string. For "Ignicion ON", " 69" stays and "53" is hidden. The comparison is on
                // strings, so "069" would not match "69".
                case "Ignicion ON":
                    for (int i11 = 0; i11 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i11++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i11].Value.ToString().Trim() != "69")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i11].Visible = false;
                    }
                    break;
                case "Ignicion OFF":
                    for (int i12 = 0; i12 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i12++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i12].Value.ToString().Trim() != "53")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i12].Visible = false;
                    }
                    break;
                case "Apertura de Puerta":
                    for (int i13 = 0; i13 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i13++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i13].Value.ToString().Trim() != "64")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i13].Visible = false;
                    }
                    break;
                case "Cerrado de Puerta":
                    for (int i14 = 0; i14 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i14++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i14].Value.ToString().Trim() != "48")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i14].Visible = false;
                    }
                    break;
                // Flag-column cases hide a row only when the cell text is exactly "0", with no
                // trim. Any other text, including " 0", keeps the row.
                case "Exceso de Velocidad":
                    for (int i15 = 0; i15 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i15++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["OverSpeed", i15].Value.ToString() == "0")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i15].Visible = false;
                    }
                    break;
                case "Inmovilizador":
                    for (int i16 = 0; i16 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i16++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["Inmovilizer", i16].Value.ToString() == "0")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i16].Visible = false;
                    }
                    break;
                case "Boton de Panico":
                    // Two tests run in order. A row is hidden when PanicButton is "0", then shown
                    // again when ReasonCode is exactly "70" (untrimmed). The net effect keeps a
                    // row if either test passes. Swapping the two tests would let the hide undo
                    // the show.
                    for (int i17 = 0; i17 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i17++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["PanicButton", i17].Value.ToString() == "0")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i17].Visible = false;
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i17].Value.ToString() == "70")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i17].Visible = true;
                    }
                    break;
                case "Activacion de Sensor":
                    for (int i18 = 0; i18 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i18++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i18].Value.ToString().Trim() != "65")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i18].Visible = false;
                    }
                    break;
                case "Desactivacion de Sensor":
                    for (int i19 = 0; i19 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i19++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i19].Value.ToString().Trim() != "49")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i19].Visible = false;
                    }
                    break;
                // Fuel, temperature and tank cases follow the same flag rule, each on its own
                // column.
                case "Extraccion de Combustible":
                    for (int i20 = 0; i20 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i20++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["GasOUTHistorial", i20].Value.ToString() == "0")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i20].Visible = false;
                    }
                    break;
                case "Carga de Combustible":
                    for (int i21 = 0; i21 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i21++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["GasINHistorial", i21].Value.ToString() == "0")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i21].Visible = false;
                    }
                    break;
                case "Temperatura Maxima":
                    for (int i22 = 0; i22 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i22++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["MaxTempHistorial", i22].Value.ToString() == "0")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i22].Visible = false;
                    }
                    break;
                case "Temperatura Minima":
                    for (int i23 = 0; i23 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i23++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["MinTempHistorial", i23].Value.ToString() == "0")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i23].Visible = false;
                    }
                    break;
                case "Apertura de Tanque":
                    for (int i24 = 0; i24 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i24++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["TaponHistorial", i24].Value.ToString() == "0")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i24].Visible = false;
                    }
                    break;
                // The remaining cases are reason-code filters, each with its own code string and
                // the same trim-and-compare rule.
                case "Fatiga":
                    for (int i25 = 0; i25 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i25++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i25].Value.ToString().Trim() != "117")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i25].Visible = false;
                    }
                    break;
                case "Violacion NOM-087":
                    for (int i26 = 0; i26 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i26++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i26].Value.ToString().Trim() != "128")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i26].Visible = false;
                    }
                    break;
                case "Fumando Cigarro":
                    for (int i27 = 0; i27 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i27++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i27].Value.ToString().Trim() != "135")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i27].Visible = false;
                    }
                    break;
                case "Uso Celular":
                    for (int i28 = 0; i28 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i28++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i28].Value.ToString().Trim() != "133")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i28].Visible = false;
                    }
                    break;
                case "Obstruccion Sensor / Camara":
                    for (int i29 = 0; i29 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i29++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i29].Value.ToString().Trim() != "119")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i29].Visible = false;
                    }
                    break;
                case "Frenado Brusco":
                    for (int i30 = 0; i30 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i30++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i30].Value.ToString().Trim() != "81")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i30].Visible = false;
                    }
                    break;
                case "Aceleron":
                    for (int i31 = 0; i31 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i31++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i31].Value.ToString().Trim() != "80")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i31].Visible = false;
                    }
                    break;
                case "Conduccion Agresiva Curva":
                    for (int i32 = 0; i32 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i32++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i32].Value.ToString().Trim() != "84")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i32].Visible = false;
                    }
                    break;
                case "Advertencia de Colision":
                    for (int i33 = 0; i33 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i33++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i33].Value.ToString().Trim() != "101")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i33].Visible = false;
                    }
                    break;
                case "Abandono de Carril":
                    for (int i34 = 0; i34 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i34++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i34].Value.ToString().Trim() != "83")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i34].Visible = false;
                    }
                    break;
                case "Deteccion de Distraccion":
                    for (int i35 = 0; i35 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i35++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i35].Value.ToString().Trim() != "118")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i35].Visible = false;
                    }
                    break;
                case "Ignicion Habilitada":
                    for (int i36 = 0; i36 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i36++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i36].Value.ToString().Trim() != "159")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i36].Visible = false;
                    }
                    break;
                case "Ignicion Deshabilitada":
                    for (int i37 = 0; i37 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i37++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i37].Value.ToString().Trim() != "160")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i37].Visible = false;
                    }
                    break;
                case "Cobertura GSM Baja":
                    for (int i38 = 0; i38 <= VentanaDetallesHistorial.dgGridViewDetallado.RowCount - 1; i38++)
                    {
                        if (VentanaDetallesHistorial.dgGridViewDetallado["ReasonCode", i38].Value.ToString().Trim() != "161")
                            VentanaDetallesHistorial.dgGridViewDetallado.Rows[i38].Visible = false;
                    }
                    break;
                // Explicit no-op, because the unhide loop above has already shown every row.
                case "Todos los Eventos":
                    break;
            }

            // The two deleteAll scripts run before GraficarHistorial, so the redraw is not stacked
            // on top of what was drawn for the previous filter.
            executeScript("deleteAllHistory", new object[0]);
            executeScript("deleteAllHistoryGrupo", new object[0]);
            GraficarHistorial();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Runs on MyThread, started from mnuAbrirPuerta_Click. It sends ION, then IOF, waits four
        /// seconds and sends ION again. It returns without showing the dialog when CtlState is not
        /// 7.
        /// </summary>
        private void AbrirPuertaLanlatix()
        {
            if (objWinsock.CtlState != 7) return;

            // The dialog and the commands grid belong to the window's thread; only the wait
            // below stays on this one.
            SyraRen.NET.Clases.HiloUI.EnUI(this, () =>
            {
                // Cleared before the dialog so that cancelling or closing it leaves the value
                // empty, and the check below then skips every send.
                GlobalClass.PasswordComandoRemoto = "";
                frmPasswordComandoRemoto formulario = new frmPasswordComandoRemoto();
                formulario.ShowDialog();
            });

            if (GlobalClass.PasswordComandoRemoto != "")
            {
                // The log row is added through HiloUI.EnUI so the window's thread touches the
                // grid. The scroll is best effort: any exception from it is ignored so the command
                // still goes out.
                SyraRen.NET.Clases.HiloUI.EnUI(this, () =>
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                        SyraRen.NET.Recursos.TextosApp.Format("CMD_REQUESTING_DOOR_OPENING_UNIT", new object[] { strUnidadSeleccionada });

                    try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; } catch { }
                });

                // Encrypted once and stored in GlobalClass, then reused by all three sends below.
                GlobalClass.PasswordComandoRemotoEncriptado = Function.EncryptV1(GlobalClass.PasswordComandoRemoto);

                // Fixed-width layout: 3-char code, unit padded left to 6, user ID 10, password 10,
                // encrypted password 10, five spaces, PC name 20. Unit "123" becomes "   123",
                // giving 64 chars when every value fits. PadLeft never truncates, so a longer
                // value shifts every later field.
                strComando = "ION" + strUnidadSeleccionada.PadLeft(6, ' ');
                strComando += Usuario.UserID.PadLeft(10, ' ');
                strComando += Usuario.Password.PadLeft(10, ' ');
                strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
                strComando += "     ";
                strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

                // Connection state is checked again here, because the dialog may have stayed open
                // for a while.
                if (objWinsock.CtlState == 7)
                {
                    objWinsock.SendData(strComando);
                }

                // IOF uses the same fields without the five-space slot, so it is 59 chars when
                // everything fits and the PC name starts five chars earlier than in ION.
                strComando = "IOF";
                strComando += strUnidadSeleccionada.PadLeft(6, ' ');
                strComando += Usuario.UserID.PadLeft(10, ' ');
                strComando += Usuario.Password.PadLeft(10, ' ');
                strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
                strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
                objWinsock.SendData(strComando);

                // The four-second gap between IOF and the second ION blocks only this worker
                // thread.
                System.Threading.Thread.Sleep(4000);

                // The second ION is built exactly like the first.
                strComando = "ION";
                strComando += strUnidadSeleccionada.PadLeft(6, ' ');
                strComando += Usuario.UserID.PadLeft(10, ' ');
                strComando += Usuario.Password.PadLeft(10, ' ');
                strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
                strComando += "     ";
                strComando += GlobalClass.NombrePC.PadLeft(20, ' ');
                objWinsock.SendData(strComando);
            }
        }

        private void mnuAbrirPuerta_Click(object sender, System.EventArgs e)
        {
            // Mantener referencia del hilo
            MyThread = new System.Threading.Thread(AbrirPuertaLanlatix);
            // A new thread is started on each click. MyThread is also assigned by the piston
            // handlers, so it holds only the most recently started thread.
            MyThread.Start();
        }

        /// <summary>
        /// Finds the vehicle for the selected trip, shows and selects it in the vehicle grid, then
        /// isolates it on screen.
        /// </summary>
        private void cmdMapa_Click(object sender, System.EventArgs e)
        {
            // Nothing happens when the trip grid is empty, nothing is selected, or the selected
            // row's UnitID is null. Only the row of the first selected cell is used.
            if (VentanaMonitoreoViajes.dgGridViewViajes.RowCount > 0)
            {
                if (VentanaMonitoreoViajes.dgGridViewViajes.SelectedCells.Count > 0)
                {
                    if (VentanaMonitoreoViajes.dgGridViewViajes["UnitID", VentanaMonitoreoViajes.dgGridViewViajes.SelectedCells[0].RowIndex].Value != null)
                    {
                        // Linear search comparing the string forms of UnitID and Vehicle_ID. The
                        // break below stops at the first match.
                        for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                        {
                            if (VentanaMonitoreoViajes.dgGridViewViajes["UnitID", VentanaMonitoreoViajes.dgGridViewViajes.SelectedCells[0].RowIndex].Value.ToString() ==
                                dgGridViewVehicles["Vehicle_ID", i].Value.ToString())
                            {
                                // The row is made visible even if it had been hidden, then
                                // selected, scrolled to the top and the center option checked,
                                // before AislarUnidad is called.
                                dgGridViewVehicles.Rows[i].Visible = true;
                                dgGridViewVehicles.Rows[i].Selected = true;
                                dgGridViewVehicles.FirstDisplayedScrollingRowIndex = i;
                                chkCenterVehicle.Checked = true;

                                // NumeroEconomico goes through Convert.ToString, which returns an
                                // empty string for null. The other arguments use ToString and need
                                // non-null cells.
                                AislarUnidad(
                                    dgGridViewVehicles["Vehicle_ID", i].Value.ToString(),
                                    System.Convert.ToString(dgGridViewVehicles["NumeroEconomico", i].Value),
                                    dgGridViewVehicles["LatitudeInicio", i].Value.ToString(),
                                    dgGridViewVehicles["LongitudeInicio", i].Value.ToString(),
                                    "0"
                                );
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the pipe-delimited DON with Tipo "0" after confirmation and the remote-command
        /// password. The matching DOF follows five seconds later on MyThread.
        /// </summary>
        private void cmdActivarPistonSMS_Click(object sender, System.EventArgs e)
        {
            timerRequestData.Stop();

            // Cleared before the confirmation, so declining it leaves the value empty and the
            // method returns before anything is built.
            GlobalClass.PasswordComandoRemoto = "";
            if (SyraRen.NET.Recursos.Mensajes.ConfirmarConTitulo("CONFIRMAR_PISTON_SMS", "TITULO_ADVERTENCIA"))
            {
                frmPasswordComandoRemoto formulario = new frmPasswordComandoRemoto();
                formulario.ShowDialog();
            }

            if (GlobalClass.PasswordComandoRemoto == null || GlobalClass.PasswordComandoRemoto == "")
            {
                return;
            }

            GlobalClass.PasswordComandoRemotoEncriptado = Function.EncryptV1(GlobalClass.PasswordComandoRemoto);

            // Layout: DON|unit|user|password|encrypted password|0|PC name| with a trailing pipe.
            // Fields are not padded, so their length does not shift any position.
            strComando = "DON|";
            strComando = strComando + comVehiculosComandos.Text + "|";
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + Usuario.Password + "|";
            strComando = strComando + GlobalClass.PasswordComandoRemotoEncriptado + "|";
            strComando += "0|";
            strComando = strComando + GlobalClass.NombrePC + "|";

            // The send, the log row and the DOF thread all happen only when connected.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComando);

                try
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                        SyraRen.NET.Recursos.TextosApp.Get("CMD_REQUESTING_DOOR_OPENING");
                }
                catch { }

                // The unit is copied before starting the thread, so DOF targets the unit chosen
                // now even if the combo text changes during the five-second wait, and the thread
                // never reads the control.
                string unidadDOF = comVehiculosComandos.Text;
                MyThread = new System.Threading.Thread(() => EnviarDOF(unidadDOF, "0"));
                MyThread.Start();

                try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; } catch { }
            }

            // Disabled whenever a password was entered, whether or not the command could be sent.
            cmdActivarPistonSMS.Enabled = false;
        }

        /// <summary>
        /// TCP variant of the piston command, with no password prompt. The encrypted-password slot
        /// is left empty and Tipo is "1". Repeated presses for the same unit are throttled through
        /// the UltimoDON cell.
        /// </summary>
        private void cmdActivarPistonTCP_Click(object sender, System.EventArgs e)
        {
            strComando = "DON|";
            strComando = strComando + comVehiculosComandos.Text + "|";
            strComando = strComando + Usuario.UserID + "|";
            strComando = strComando + Usuario.Password + "|";
            strComando += "|";
            strComando += "1|";
            strComando = strComando + GlobalClass.NombrePC + "|";

            if (objWinsock.CtlState == 7)
            {
                // Encontrado starts false, so a unit missing from the vehicle grid sends nothing.
                Encontrado = false;
                MinutosUltimaLocalizacion = 0;

                for (int i = 0; i <= dgGridViewVehicles.RowCount - 1; i++)
                {
                    if (dgGridViewVehicles["Vehicle_ID", i].Value.ToString() == comVehiculosComandos.Text)
                    {
                        // On the first press, UltimoDON is null: the press is allowed and stamped.
                        // On later presses, the stamp is parsed back from its string form and the
                        // elapsed TotalSeconds must exceed 10. With a stamp of 10:00:00, a press
                        // at 10:00:08 gives 8 and sends nothing. A press at 10:00:12 gives 12,
                        // sends and restamps.
                        if (dgGridViewVehicles["UltimoDON", i].Value != null)
                        {
                            DiferenciaHoras = System.DateTime.Now.Subtract(System.DateTime.Parse(dgGridViewVehicles["UltimoDON", i].Value.ToString()));
                            MinutosUltimaLocalizacion = DiferenciaHoras.TotalSeconds;
                        }
                        else
                        {
                            Encontrado = true;
                            dgGridViewVehicles["UltimoDON", i].Value = System.DateTime.Now;
                        }

                        if (MinutosUltimaLocalizacion > 10)
                        {
                            Encontrado = true;
                            dgGridViewVehicles["UltimoDON", i].Value = System.DateTime.Now;
                        }

                        break;
                    }
                }

                // When allowed, sends DON, logs it and schedules DOF with Tipo "1" on MyThread,
                // copying the unit first for the same reason as the SMS handler.
                if (Encontrado == true)
                {
                    objWinsock.SendData(strComando);

                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                        SyraRen.NET.Recursos.TextosApp.Get("CMD_REQUESTING_DOOR_OPENING");

                    string unidadDOF = comVehiculosComandos.Text;
                    MyThread = new System.Threading.Thread(() => EnviarDOF(unidadDOF, "1"));
                    MyThread.Start();

                    try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; } catch { }
                }
            }
        }

        /// <summary>
        /// Releases the door piston that DON| engaged: after five seconds it sends DOF| with the
        /// same layout (unit, user, password, command password when Tipo is "0" for SMS, Tipo,
        /// PC name). Runs on MyThread, so the wait does not hold the window.
        /// </summary>
        private void EnviarDOF(string Unidad, string Tipo)
        {
            // The five-second hold between DON and DOF blocks only the calling worker thread.
            System.Threading.Thread.Sleep(5000);

            string strComandoDOF = "DOF|";
            strComandoDOF = strComandoDOF + Unidad + "|";
            strComandoDOF = strComandoDOF + Usuario.UserID + "|";
            strComandoDOF = strComandoDOF + Usuario.Password + "|";
            // The password slot is filled only for Tipo "0", so the TCP DOF keeps the same empty
            // slot as its DON. The value is read from GlobalClass at send time, not at click time.
            strComandoDOF = strComandoDOF + (Tipo == "0" ? GlobalClass.PasswordComandoRemotoEncriptado : "") + "|";
            strComandoDOF = strComandoDOF + Tipo + "|";
            strComandoDOF = strComandoDOF + GlobalClass.NombrePC + "|";

            // Checked after the wait, so DOF is dropped if the state is no longer 7.
            if (objWinsock.CtlState == 7)
            {
                objWinsock.SendData(strComandoDOF);
            }
        }

        /// <summary>
        /// Asks for confirmation and the remote-command password with speed fields, then sends a
        /// fixed-width ION carrying the shutdown speed for the unit named in the clicked item's
        /// Tag.
        /// </summary>
        private void cmdApagarUnidadAislada_Click(object sender, System.EventArgs e)
        {
            // The Tag is expected as "ID:" plus the unit. "ID:123" becomes "123".
            string unidad = ((System.Windows.Forms.ToolStripItem)sender).Tag.ToString().Replace("ID:", "").Trim();

            // Live monitoring is paused for the prompts and restarted at the end on every path,
            // including a declined confirmation or an empty password.
            DetenerMonitoreoVivo();

            if (SyraRen.NET.Recursos.Mensajes.ConfirmarConTitulo("CONFIRMAR_APAGAR_VEHICULO", "TITULO_ADVERTENCIA"))
            {
                GlobalClass.PasswordComandoRemoto = "";
                frmPasswordComandoRemoto formularioApagar = new frmPasswordComandoRemoto();
                // Shows the speed controls on the password dialog for this command only. The
                // door-open prompt leaves them as designed.
                formularioApagar.chkVelocidadApagado.Visible = true;
                formularioApagar.label1.Visible = true;
                formularioApagar.txtVelocidadApagado.Visible = true;
                formularioApagar.ShowDialog();

                if (GlobalClass.PasswordComandoRemoto != "")
                {
                    dgGridViewCommands.Rows.Add();
                    dgGridViewCommands["Time_", dgGridViewCommands.RowCount - 1].Value = System.DateTime.Now.ToLongTimeString();
                    dgGridViewCommands["Command_", dgGridViewCommands.RowCount - 1].Value =
                        SyraRen.NET.Recursos.TextosApp.Format("CMD_TURN_OFF_VEHICLE_REQUESTED", new object[] { unidad });

                    try { dgGridViewCommands.FirstDisplayedScrollingRowIndex = dgGridViewCommands.Rows.Count - 1; } catch { }

                    GlobalClass.PasswordComandoRemotoEncriptado = Function.EncryptV1(GlobalClass.PasswordComandoRemoto);

                    // Same layout as the door-open ION, except that the five-char slot carries
                    // GlobalClass.VelocidadApagado padded left instead of five spaces.
                    strComando = "ION" + unidad.PadLeft(6, ' ');
                    strComando += Usuario.UserID.PadLeft(10, ' ');
                    strComando += Usuario.Password.PadLeft(10, ' ');
                    strComando += GlobalClass.PasswordComandoRemotoEncriptado.PadLeft(10, ' ');
                    strComando += GlobalClass.VelocidadApagado.PadLeft(5, ' ');
                    strComando += GlobalClass.NombrePC.PadLeft(20, ' ');

                    if (objWinsock.CtlState == 7)
                    {
                        objWinsock.SendData(strComando);
                    }
                }
            }

            IniciarMonitoreoVivo();
        }
    }
}
