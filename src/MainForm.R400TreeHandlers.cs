/*
 * Handles user selection and checkbox changes on the wireless tree view of the main form, keyed on
 * the runtime type name of each node's Tag: a null Tag marks the root, and the other kinds are
 * wirelessExpr, wirelessExprDisp and deviceW. On selection, the right-hand detail panel is first
 * fully hidden and cleared. Then only the labels, association combo boxes and battery and signal
 * bars that fit the selected node are shown. The selected node, and for devices the selected
 * deviceW, are stored in form fields. On check, the tick is copied into the enable flag of the Tag
 * model, or it is forced back for the root, the wirelessExpr numbered 1 and device nodes. Both
 * handlers ignore events whose Action is Unknown, which is how programmatic changes arrive.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using log4net;





namespace com.braretec.SoftInstaller{
    /// <summary>
    /// Class of main form
    /// </summary>
    public partial class MainForm : Form{

        #region Introduce new layout of CollaudoZ
        #region Functions of event handle

        /// <summary>
        /// Event handler for the "after select".
        /// </summary>
        /// <param name="sender">object where generate the event</param>
        /// <param name="e">args of event</param>
        private void tVWirelass_AfterSelect(object sender, TreeViewEventArgs e) {
            // WinForms raises AfterSelect with Action Unknown when the selection is changed from
            // code, so only mouse, keyboard and similar user actions redraw the panel.
            if (e.Action != TreeViewAction.Unknown) {
                // The root node carries no Tag; returning here, before the reset, leaves the panel
                // and the stored selection exactly as they were for the previous node.
                if (e.Node.Tag == null) {
                    return; // nodo EasylineW
                }

                // Every detail control starts hidden so that a node kind with fewer bindings never
                // shows stale controls from a previously selected device with more; for example,
                // going from a five-key device to a one-binding device leaves combos 2 to 5
                // hidden.
                lbinding1R.Visible = false;
                lbinding2R.Visible = false;
                lbinding3R.Visible = false;
                lbinding4R.Visible = false;
                lbinding5R.Visible = false;
                lbDispositivoR.Visible = false;
                cmBAssociazione1.Visible = false;
                cmBAssociazione2.Visible = false;
                cmBAssociazione3.Visible = false;
                cmBAssociazione4.Visible = false;
                cmBAssociazione5.Visible = false;
                lBattErrorR.Visible = false;
                lLevelErrorR.Visible = false;
                lbBatteriaR.Visible = false;
                lbSegnaleR.Visible = false;
                // Both selection fields are cleared on every handled selection, so at most one of
                // them is non-null afterwards, depending on whether a wirelessExprDisp or a device
                // node was picked; deviceSelezionato is not cleared here and is only overwritten
                // by the device cases.
                nodoSelezionato = null;
                nodoSelezionatoExprDisp = null;
                tNameDispR.Visible = false;
                prBarLevelBatR.Visible = false;
                prBarLevelSignalR.Visible = false;
                // Both breadcrumb labels are emptied; only lbBriciolaW is refilled below, with the
                // node's FullPath.
                lbBriciolaW.Text = "";
                lbBricioleINPUT.Text = "";

                // Dispatch uses the full type name string of the Tag object, so a type rename or
                // namespace change alters which case, if any, is taken; an unmatched name falls
                // out of the switch with the panel left reset.
                Type mioTipo = e.Node.Tag.GetType();
                switch (mioTipo.FullName) {
                    // A wirelessExpr node shows nothing; the panel stays in the cleared state
                    // produced above.
                    case "wirelessExpr": // nodo wirelessExpr
                        return;
                    // For a display node the selected tree node is remembered and its name is put
                    // into the editable text box, with the node path shown as breadcrumb.
                    case "wirelessExprDisp": { // nodo wirelessExprDisp
                            nodoSelezionatoExprDisp = tVWirelass.SelectedNode;
                            tNameDispR.Text = ((wirelessExprDisp)e.Node.Tag).EXPRS_DEV_NAMES;
                            tNameDispR.Visible = true;
                            lbBriciolaW.Text = e.Node.FullPath;
                        }
                        return;
                    // A device node's Tag is a deviceW whose Disp holds the wirelessExprDisp data
                    // (kind, bindings, battery and signal levels) used for the whole panel.
                    case "deviceW": { // nodo deviceW
                            wirelessExprDisp mioDispW = ((deviceW)e.Node.Tag).Disp;
                            deviceW deviceSup = (deviceW)e.Node.Tag;
                            // Each device kind fixes how many binding slots are shown and which
                            // resource strings caption them; every shown case reads binding[0] up
                            // to binding[n-1], so Disp.binding must hold at least that many
                            // entries or indexing throws.
                            switch (mioDispW.EXPRS_DEVICES) {
                                // Slots with no device or an unknown device show nothing beyond
                                // the reset panel and do not become the selected device.
                                case EXPRS_DEVICES.NODEVICE:
                                case EXPRS_DEVICES.UNKNOWN:
                                    return;

                                // One binding slot, captioned with the SENSORE_IF resource string.
                                case EXPRS_DEVICES.IFxxx:
                                    lbDispositivoR.Text = "IFxxx";
                                    lbinding1R.Text = rm.GetString("SENSORE_IF", culture);

                                    // Passes the first binding's EXPRS_DEV_INPUT value to
                                    // loadInputOnCmbox together with the combo box it belongs to,
                                    // before the combo is made visible.
                                    loadInputOnCmbox(cmBAssociazione1, mioDispW.binding[0].EXPRS_DEV_INPUT);

                                    lbDispositivoR.Visible = true;
                                    lbinding1R.Visible = true;

                                    cmBAssociazione1.Visible = true;

                                    // Only device cases that reach this point set
                                    // deviceSelezionato and nodoSelezionato; both refer to the
                                    // same selection.
                                    deviceSelezionato = deviceSup;
                                    nodoSelezionato = tVWirelass.SelectedNode;

                                    lbBatteriaR.Visible = true;
                                    lbSegnaleR.Visible = true;

                                    lBattError.Visible = false;
                                    lLevelError.Visible = false;
                                    prBarLevelBatR.Visible = true;
                                    prBarLevelSignalR.Visible = true;
                                    // Levels above 11 are treated as not received: for example
                                    // EXPRS_BATT_LEV 12 empties the bar and shows the
                                    // NON_PERVENUTO text in red-side label lBattErrorR, while 7
                                    // sets the bar to 7. ProgressBar.Value throws if set outside
                                    // its Minimum and Maximum, so the bar's range must cover 0 to
                                    // 11.
                                    if (mioDispW.EXPRS_BATT_LEV > 11) {
                                        prBarLevelBatR.Value = 0;
                                        lBattErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lBattErrorR.Visible = true;
                                    } else {
                                        prBarLevelBatR.Value = mioDispW.EXPRS_BATT_LEV;
                                    }

                                    // Signal uses the same pattern with a ceiling of 4:
                                    // EXPRS_RSSI_LEV 5 gives an empty bar plus the NON_PERVENUTO
                                    // text in lLevelErrorR, while 3 sets the bar to 3; the bar's
                                    // range must cover 0 to 4.
                                    if (mioDispW.EXPRS_RSSI_LEV > 4) {
                                        prBarLevelSignalR.Value = 0;
                                        lLevelErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lLevelErrorR.Visible = true;
                                    } else {
                                        prBarLevelSignalR.Value = mioDispW.EXPRS_RSSI_LEV;
                                    }
                                    // The breadcrumb is the node path joined with the tree's
                                    // PathSeparator.
                                    lbBriciolaW.Text = e.Node.FullPath;
                                    break;
                                // Three binding slots, captioned in order as reed contact,
                                // external contact and fast contact, matching binding[0],
                                // binding[1] and binding[2].
                                case EXPRS_DEVICES.CUxxx:
                                    lbDispositivoR.Text = "CUxxx";
                                    lbinding1R.Text = rm.GetString("CONTATTO_REED", culture);
                                    lbinding2R.Text = rm.GetString("CONTATTO_EXT", culture);
                                    lbinding3R.Text = rm.GetString("CONTATTO_VELOCE", culture);

                                    // Combos 1 to 3 are filled from bindings 0 to 2 in the same
                                    // order as the captions above.
                                    loadInputOnCmbox(cmBAssociazione1, mioDispW.binding[0].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione2, mioDispW.binding[1].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione3, mioDispW.binding[2].EXPRS_DEV_INPUT);

                                    lbDispositivoR.Visible = true;
                                    lbinding1R.Visible = true;
                                    lbinding2R.Visible = true;
                                    lbinding3R.Visible = true;

                                    cmBAssociazione1.Visible = true;
                                    cmBAssociazione2.Visible = true;
                                    cmBAssociazione3.Visible = true;

                                    deviceSelezionato = deviceSup;
                                    nodoSelezionato = tVWirelass.SelectedNode;

                                    lbBatteriaR.Visible = true;
                                    lbSegnaleR.Visible = true;

                                    lBattError.Visible = false;
                                    lLevelError.Visible = false;
                                    prBarLevelBatR.Visible = true;
                                    prBarLevelSignalR.Visible = true;
                                    // Same battery ceiling of 11 and signal ceiling of 4 as in
                                    // every other device case.
                                    if (mioDispW.EXPRS_BATT_LEV > 11) {
                                        prBarLevelBatR.Value = 0;
                                        lBattErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lBattErrorR.Visible = true;
                                    } else {
                                        prBarLevelBatR.Value = mioDispW.EXPRS_BATT_LEV;
                                    }

                                    if (mioDispW.EXPRS_RSSI_LEV > 4) {
                                        prBarLevelSignalR.Value = 0;
                                        lLevelErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lLevelErrorR.Visible = true;
                                    } else {
                                        prBarLevelSignalR.Value = mioDispW.EXPRS_RSSI_LEV;
                                    }
                                    lbBriciolaW.Text = e.Node.FullPath;
                                    break;
                                // Five binding slots, one per key, captioned KEY1 to KEY5; this
                                // layout is the same as the K_WIR case further down.
                                case EXPRS_DEVICES.TRxxx:
                                    lbDispositivoR.Text = "TRxxx";
                                    lbinding1R.Text = rm.GetString("KEY1", culture);
                                    lbinding2R.Text = rm.GetString("KEY2", culture);
                                    lbinding3R.Text = rm.GetString("KEY3", culture);
                                    lbinding4R.Text = rm.GetString("KEY4", culture);
                                    lbinding5R.Text = rm.GetString("KEY5", culture);

                                    // All five combos are filled, so this device kind needs
                                    // bindings 0 to 4 to exist.
                                    loadInputOnCmbox(cmBAssociazione1, mioDispW.binding[0].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione2, mioDispW.binding[1].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione3, mioDispW.binding[2].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione4, mioDispW.binding[3].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione5, mioDispW.binding[4].EXPRS_DEV_INPUT);

                                    lbDispositivoR.Visible = true;
                                    lbinding1R.Visible = true;
                                    lbinding2R.Visible = true;
                                    lbinding3R.Visible = true;
                                    lbinding4R.Visible = true;
                                    lbinding5R.Visible = true;

                                    cmBAssociazione1.Visible = true;
                                    cmBAssociazione2.Visible = true;
                                    cmBAssociazione3.Visible = true;
                                    cmBAssociazione4.Visible = true;
                                    cmBAssociazione5.Visible = true;

                                    deviceSelezionato = deviceSup;
                                    nodoSelezionato = tVWirelass.SelectedNode;

                                    lbBatteriaR.Visible = true;
                                    lbSegnaleR.Visible = true;

                                    lBattError.Visible = false;
                                    lLevelError.Visible = false;
                                    prBarLevelBatR.Visible = true;
                                    prBarLevelSignalR.Visible = true;
                                    if (mioDispW.EXPRS_BATT_LEV > 11) {
                                        prBarLevelBatR.Value = 0;
                                        lBattErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lBattErrorR.Visible = true;
                                    } else {
                                        prBarLevelBatR.Value = mioDispW.EXPRS_BATT_LEV;
                                    }

                                    if (mioDispW.EXPRS_RSSI_LEV > 4) {
                                        prBarLevelSignalR.Value = 0;
                                        lLevelErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lLevelErrorR.Visible = true;
                                    } else {
                                        prBarLevelSignalR.Value = mioDispW.EXPRS_RSSI_LEV;
                                    }
                                    lbBriciolaW.Text = e.Node.FullPath;
                                    break;
                                // Two binding slots: reed contact for binding[0] and external
                                // contact for binding[1].
                                case EXPRS_DEVICES.CMxxx:
                                    lbDispositivoR.Text = "CMxxx";
                                    lbinding1R.Text = rm.GetString("CONTATTO_REED", culture);
                                    lbinding2R.Text = rm.GetString("CONTATTO_EXT", culture);


                                    loadInputOnCmbox(cmBAssociazione1, mioDispW.binding[0].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione2, mioDispW.binding[1].EXPRS_DEV_INPUT);

                                    lbDispositivoR.Visible = true;
                                    lbinding1R.Visible = true;
                                    lbinding2R.Visible = true;

                                    cmBAssociazione1.Visible = true;
                                    cmBAssociazione2.Visible = true;

                                    deviceSelezionato = deviceSup;
                                    nodoSelezionato = tVWirelass.SelectedNode;

                                    lbBatteriaR.Visible = true;
                                    lbSegnaleR.Visible = true;

                                    lBattError.Visible = false;
                                    lLevelError.Visible = false;
                                    prBarLevelBatR.Visible = true;
                                    prBarLevelSignalR.Visible = true;
                                    if (mioDispW.EXPRS_BATT_LEV > 11) {
                                        prBarLevelBatR.Value = 0;
                                        lBattErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lBattErrorR.Visible = true;
                                    } else {
                                        prBarLevelBatR.Value = mioDispW.EXPRS_BATT_LEV;
                                    }

                                    if (mioDispW.EXPRS_RSSI_LEV > 4) {
                                        prBarLevelSignalR.Value = 0;
                                        lLevelErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lLevelErrorR.Visible = true;
                                    } else {
                                        prBarLevelSignalR.Value = mioDispW.EXPRS_RSSI_LEV;
                                    }
                                    lbBriciolaW.Text = e.Node.FullPath;
                                    break;
                                // One binding slot, captioned with the SENSORE_FUMI resource
                                // string.
                                case EXPRS_DEVICES.SFxxx:
                                    lbDispositivoR.Text = "SFxxx";
                                    lbinding1R.Text = rm.GetString("SENSORE_FUMI", culture);


                                    loadInputOnCmbox(cmBAssociazione1, mioDispW.binding[0].EXPRS_DEV_INPUT);

                                    lbDispositivoR.Visible = true;
                                    lbinding1R.Visible = true;

                                    cmBAssociazione1.Visible = true;

                                    deviceSelezionato = deviceSup;
                                    nodoSelezionato = tVWirelass.SelectedNode;

                                    lbBatteriaR.Visible = true;
                                    lbSegnaleR.Visible = true;

                                    lBattError.Visible = false;
                                    lLevelError.Visible = false;
                                    prBarLevelBatR.Visible = true;
                                    prBarLevelSignalR.Visible = true;
                                    if (mioDispW.EXPRS_BATT_LEV > 11) {
                                        prBarLevelBatR.Value = 0;
                                        lBattErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lBattErrorR.Visible = true;
                                    } else {
                                        prBarLevelBatR.Value = mioDispW.EXPRS_BATT_LEV;
                                    }

                                    if (mioDispW.EXPRS_RSSI_LEV > 4) {
                                        prBarLevelSignalR.Value = 0;
                                        lLevelErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lLevelErrorR.Visible = true;
                                    } else {
                                        prBarLevelSignalR.Value = mioDispW.EXPRS_RSSI_LEV;
                                    }
                                    lbBriciolaW.Text = e.Node.FullPath;
                                    break;

                                // Two binding slots in the order inertial contact, then reed
                                // contact; the reed caption here belongs to binding[1], unlike the
                                // CUxxx and CMxxx cases where it labels binding[0].
                                case EXPRS_DEVICES.SSxxx:
                                    lbDispositivoR.Text = "SSxxx";
                                    lbinding1R.Text = rm.GetString("CONTATTO_INERZIALE", culture);
                                    lbinding2R.Text = rm.GetString("CONTATTO_REED", culture);

                                    loadInputOnCmbox(cmBAssociazione1, mioDispW.binding[0].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione2, mioDispW.binding[1].EXPRS_DEV_INPUT);

                                    lbDispositivoR.Visible = true;
                                    lbinding1R.Visible = true;
                                    lbinding2R.Visible = true;

                                    cmBAssociazione1.Visible = true;
                                    cmBAssociazione2.Visible = true;

                                    deviceSelezionato = deviceSup;
                                    nodoSelezionato = tVWirelass.SelectedNode;

                                    lbBatteriaR.Visible = true;
                                    lbSegnaleR.Visible = true;

                                    lBattError.Visible = false;
                                    lLevelError.Visible = false;
                                    prBarLevelBatR.Visible = true;
                                    prBarLevelSignalR.Visible = true;
                                    if (mioDispW.EXPRS_BATT_LEV > 11) {
                                        prBarLevelBatR.Value = 0;
                                        lBattErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lBattErrorR.Visible = true;
                                    } else {
                                        prBarLevelBatR.Value = mioDispW.EXPRS_BATT_LEV;
                                    }

                                    if (mioDispW.EXPRS_RSSI_LEV > 4) {
                                        prBarLevelSignalR.Value = 0;
                                        lLevelErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lLevelErrorR.Visible = true;
                                    } else {
                                        prBarLevelSignalR.Value = mioDispW.EXPRS_RSSI_LEV;
                                    }
                                    lbBriciolaW.Text = e.Node.FullPath;
                                    break;
                                // One binding slot that reuses the SENSORE_IF caption, so on
                                // screen it differs from the IFxxx layout only by the device name
                                // label.
                                case EXPRS_DEVICES.SOxxx:
                                    lbDispositivoR.Text = "SOxxx";
                                    lbinding1R.Text = rm.GetString("SENSORE_IF", culture);

                                    loadInputOnCmbox(cmBAssociazione1, mioDispW.binding[0].EXPRS_DEV_INPUT);

                                    lbDispositivoR.Visible = true;
                                    lbinding1R.Visible = true;

                                    cmBAssociazione1.Visible = true;

                                    deviceSelezionato = deviceSup;
                                    nodoSelezionato = tVWirelass.SelectedNode;

                                    lbBatteriaR.Visible = true;
                                    lbSegnaleR.Visible = true;

                                    lBattError.Visible = false;
                                    lLevelError.Visible = false;
                                    prBarLevelBatR.Visible = true;
                                    prBarLevelSignalR.Visible = true;
                                    if (mioDispW.EXPRS_BATT_LEV > 11) {
                                        prBarLevelBatR.Value = 0;
                                        lBattErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lBattErrorR.Visible = true;
                                    } else {
                                        prBarLevelBatR.Value = mioDispW.EXPRS_BATT_LEV;
                                    }

                                    if (mioDispW.EXPRS_RSSI_LEV > 4) {
                                        prBarLevelSignalR.Value = 0;
                                        lLevelErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lLevelErrorR.Visible = true;
                                    } else {
                                        prBarLevelSignalR.Value = mioDispW.EXPRS_RSSI_LEV;
                                    }
                                    lbBriciolaW.Text = e.Node.FullPath;
                                    break;
                                // Five key slots, laid out and filled exactly like the TRxxx case,
                                // with only the device name label differing.
                                case EXPRS_DEVICES.K_WIR: // K-WIR
                                    lbDispositivoR.Text = "K-WIR";
                                    lbinding1R.Text = rm.GetString("KEY1", culture);
                                    lbinding2R.Text = rm.GetString("KEY2", culture);
                                    lbinding3R.Text = rm.GetString("KEY3", culture);
                                    lbinding4R.Text = rm.GetString("KEY4", culture);
                                    lbinding5R.Text = rm.GetString("KEY5", culture);

                                    loadInputOnCmbox(cmBAssociazione1, mioDispW.binding[0].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione2, mioDispW.binding[1].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione3, mioDispW.binding[2].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione4, mioDispW.binding[3].EXPRS_DEV_INPUT);
                                    loadInputOnCmbox(cmBAssociazione5, mioDispW.binding[4].EXPRS_DEV_INPUT);

                                    lbDispositivoR.Visible = true;
                                    lbinding1R.Visible = true;
                                    lbinding2R.Visible = true;
                                    lbinding3R.Visible = true;
                                    lbinding4R.Visible = true;
                                    lbinding5R.Visible = true;

                                    cmBAssociazione1.Visible = true;
                                    cmBAssociazione2.Visible = true;
                                    cmBAssociazione3.Visible = true;
                                    cmBAssociazione4.Visible = true;
                                    cmBAssociazione5.Visible = true;

                                    deviceSelezionato = deviceSup;
                                    nodoSelezionato = tVWirelass.SelectedNode;

                                    lbBatteriaR.Visible = true;
                                    lbSegnaleR.Visible = true;

                                    lBattError.Visible = false;
                                    lLevelError.Visible = false;
                                    prBarLevelBatR.Visible = true;
                                    prBarLevelSignalR.Visible = true;
                                    if (mioDispW.EXPRS_BATT_LEV > 11) {
                                        prBarLevelBatR.Value = 0;
                                        lBattErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lBattErrorR.Visible = true;
                                    } else {
                                        prBarLevelBatR.Value = mioDispW.EXPRS_BATT_LEV;
                                    }

                                    if (mioDispW.EXPRS_RSSI_LEV > 4) {
                                        prBarLevelSignalR.Value = 0;
                                        lLevelErrorR.Text = rm.GetString("NON_PERVENUTO", culture);
                                        lLevelErrorR.Visible = true;
                                    } else {
                                        prBarLevelSignalR.Value = mioDispW.EXPRS_RSSI_LEV;
                                    }
                                    lbBriciolaW.Text = e.Node.FullPath;
                                    break;
                                // Any other device kind returns with the reset panel and no device
                                // stored.
                                default:
                                    return;
                            }
                        }
                        // Reached after a device case has filled the panel; nothing else runs
                        // after the outer switch.
                        break;
                }
            }
        }


        /// <summary>
        /// Keeps the tree's check boxes and the model enable flags in step. Writes to
        /// e.Node.Checked inside this handler raise AfterCheck again with Action Unknown, and the
        /// outer guard stops that nested call from doing anything.
        /// </summary>
        private void tVWirelass_AfterCheck(object sender, TreeViewEventArgs e) {
            // Programmatic check changes, including the corrections made below, arrive with Action
            // Unknown and are skipped, so these writes do not loop.
            if(e.Action != TreeViewAction.Unknown) {
                // The root node without a Tag is re-ticked at once, so the user cannot uncheck it.
                if(e.Node.Tag == null) {
                    e.Node.Checked = true;
                    return; // nodo EasylineW

                }

                // Same type-name dispatch as in the selection handler; an unmatched name leaves
                // the tick as the user set it and updates no model.
                Type mioTipo = e.Node.Tag.GetType();
                switch(mioTipo.FullName) {
                    case "wirelessExpr": // nodo wirelessExpr
                        // The wirelessExpr numbered 1 is always re-ticked and its EXPRS_ENABLES is
                        // not written here; any other number copies the new tick into
                        // EXPRS_ENABLES.
                        if(((wirelessExpr)e.Node.Tag).number == 1) {
                            e.Node.Checked = true;
                            return;
                        } else {
                            ((wirelessExpr)e.Node.Tag).EXPRS_ENABLES = e.Node.Checked;                            
                        }
                        return;
                    // A display node's tick becomes its EXPRS_DEV_ENAB flag directly, with no
                    // forced value.
                    case "wirelessExprDisp": // nodo wirelessExprDisp
                        ((wirelessExprDisp)e.Node.Tag).EXPRS_DEV_ENAB = e.Node.Checked;
                        return;
                    // Device nodes are not toggled by the user here: the tick is reset to the
                    // deviceW's own Checked value, so the box always mirrors the model, for
                    // example reverting a user uncheck to ticked when Checked is true.
                    case "deviceW":
                        e.Node.Checked = ((deviceW)(e.Node.Tag)).Checked;
                        break;
                }
            }
        }

        #endregion
        #endregion
    }

}
