/*
 * Builds the two R400 tree views from the loaded configuration and keeps their expanded branches
 * open across rebuilds. The input tree lists each input and, under it, every wireless device bound
 * to that input, with one leaf for each matching binding. The receiver tree lists each receiver,
 * all of its device slots, and one type leaf per slot. Both trees identify a device by the key
 * "name|type": input-tree leaves hold it as a string Tag, and receiver-tree leaves hold it in
 * deviceW.Nome. On a tab change, the keys of expanded devices in one tree are collected into
 * listaNodiAperti, and the other tree is rebuilt, expanding each branch whose key is in that list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using log4net;

namespace com.braretec.SoftInstaller
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Currently selected nodes in the trees. All three are set to null on every R400 tab
		/// change, because the rebuild discards the TreeNode objects they would point to.
		/// </summary>
		private TreeNode nodoSelezionato;
		private TreeNode nodoSelezionatoInput;
		private TreeNode nodoSelezionatoExprDisp;
		
		/// <summary>
		/// Receiver tree layout: the root, then one node per receiver tagged with its wirelessExpr,
		/// then one node per device slot tagged with its wirelessExprDisp, then one leaf per slot
		/// tagged with a deviceW.
		/// </summary>
		private TreeView tVWirelass;
		/// <summary>
		/// Input tree layout: the root, then input nodes tagged with the 1-based input number, then
		/// device nodes with no Tag, then leaves tagged with the "name|type" string. Only the
		/// leaves carry a string Tag.
		/// </summary>
		private TreeView tVInput;
		/// <summary>
		/// Label that is emptied each time the receiver tree is rebuilt.
		/// </summary>
		private Label lbBriciolaW;
		#region metodi
		
	
		
		
		#region funzioni visualizza elementi
		
		//aggiorna visualizzazione Wirelass
		private void loadConfigurationR400(bool wirelessTree)
		{
			// false rebuilds the input tree and true rebuilds the receiver tree. Each branch
			// clears its view and rebuilds everything from configuration between SuspendLayout and
			// ResumeLayout. Nothing carries over from the old nodes except the expansion keys
			// already held in listaNodiAperti.
			if(!wirelessTree)
			{
				//inputs
				tVInput.SuspendLayout();
				tVInput.Nodes.Clear();
				TreeNode tNInput_root = tVInput.Nodes.Add("R400");
				tNInput_root.Checked = true;
				tNInput_root.ImageIndex=0;
				tNInput_root.SelectedImageIndex=0;

				// carica configurazione degli input
				for(int i=1; i<=configuration.Config.MAX_INPUT; i++)
				{
					// The loop counter is 1-based and the array is 0-based, so input 1 reads
					// Input[0]. The node Tag and all binding comparisons use the 1-based value.
					INPUT input = configuration.InputsConfiguration.Input[i-1];
					TreeNode tN_L2 = tNInput_root.Nodes.Add(input.IN_NAMES_ID + " - " + input.number.ToString());
					tN_L2.ImageIndex=2;
					tN_L2.SelectedImageIndex=2;
					tN_L2.Tag=i;
					// Area is checked for null before Length, so both an unset area and an empty
					// one give italic. Only inputs with a non-empty area are shown in bold.
					if(input.IN_SYS_ID.Area==null || input.IN_SYS_ID.Area.Length==0)
						tN_L2.NodeFont = new Font(tVInput.Font, FontStyle.Italic);
					else
						tN_L2.NodeFont = new Font(tVInput.Font, FontStyle.Bold);
					
					// carica configurazione dispositivi dell'uscita
					for(int iCntE = 0; iCntE < configuration.WirelessConfiguration.MAX_EXPR; iCntE++)
					{
						// For each input, every slot of every receiver is scanned, which makes
						// MAX_INPUT × MAX_EXPR × MAX_DISP visits in total. A device whose bindings
						// name several inputs therefore appears under each of those inputs. For
						// example, bindings to inputs 2 and 5 place the device under both input
						// nodes.
						wirelessExpr expr = configuration.WirelessConfiguration.expr[iCntE];
						for(int iCntD = 0; iCntD < configuration.WirelessConfiguration.MAX_DISP; iCntD++)
						{
							wirelessExprDisp disp = expr.disp[iCntD];
							// NODEVICE and UNKNOWN slots add nothing to this tree. Each known type
							// compares only its own binding entries against i: one for IF, SF and
							// SO, three for CU, SS and CM, and five for TR and K_WIR.
							switch(disp.EXPRS_DEVICES)
							{
								case EXPRS_DEVICES.NODEVICE:
									break;
								case EXPRS_DEVICES.UNKNOWN:
									break;
								case EXPRS_DEVICES.IFxxx:
									// The device node is created only when some binding matches.
									// Every leaf condition implies that group condition, so the
									// device node reference is never null when a leaf is added
									// beneath it.
									TreeNode tN_L3 = null;
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										tN_L3 = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
										tN_L3.ImageIndex=2;
										tN_L3.SelectedImageIndex=2;
										tN_L3.Checked = disp.EXPRS_DEV_ENAB;
									}
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3.Nodes.Add(EXPRS_DEVICES.IFxxx.ToString() + " " + rm.GetString("SENSORE_IF", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										// All leaves of a device get the same "name|type" Tag. If
										// that key is in listaNodiAperti, the whole path root →
										// input → device is expanded, whichever leaf is being
										// added.
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.IFxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3.Expand();
										}
									}
									break;
								case EXPRS_DEVICES.CUxxx:
									TreeNode tN_L3_CU = null;
									// Example: if only binding[1] names input 4, input 4 gets this
									// device with just the CONTATTO_EXT leaf. The other bindings
									// add their leaves under whichever inputs they name.
									if(disp.binding[0].EXPRS_DEV_INPUT == i
									   || disp.binding[1].EXPRS_DEV_INPUT == i
									   || disp.binding[2].EXPRS_DEV_INPUT == i)
									{
										tN_L3_CU = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
										tN_L3_CU.ImageIndex=2;
										tN_L3_CU.SelectedImageIndex=2;
										tN_L3_CU.Checked = disp.EXPRS_DEV_ENAB;
									}
									// Each CU binding index has its own resource label: index 0
									// reed, index 1 external, index 2 fast contact. The index
									// therefore decides which contact the leaf represents.
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_CU.Nodes.Add(EXPRS_DEVICES.CUxxx.ToString() + " " + rm.GetString("CONTATTO_REED", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.CUxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_CU.Expand();
										}
									}
									if(disp.binding[1].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_CU.Nodes.Add(EXPRS_DEVICES.CUxxx.ToString() + " " + rm.GetString("CONTATTO_EXT", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.CUxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_CU.Expand();
										}
									}
									if(disp.binding[2].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_CU.Nodes.Add(EXPRS_DEVICES.CUxxx.ToString() + " " + rm.GetString("CONTATTO_VELOCE", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.CUxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_CU.Expand();
										}
									}
									break;
								case EXPRS_DEVICES.TRxxx:
									TreeNode tN_L3_TR = null;
									// A TR device can spread its five keys over up to five
									// different inputs. Under any one input, the device node shows
									// only the keys bound to that input.
									if(disp.binding[0].EXPRS_DEV_INPUT == i
									   || disp.binding[1].EXPRS_DEV_INPUT == i
									   || disp.binding[2].EXPRS_DEV_INPUT == i
									   || disp.binding[3].EXPRS_DEV_INPUT == i
									   || disp.binding[4].EXPRS_DEV_INPUT == i)
									{
										tN_L3_TR = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
										tN_L3_TR.ImageIndex=2;
										tN_L3_TR.SelectedImageIndex=2;
										tN_L3_TR.Checked = disp.EXPRS_DEV_ENAB;
									}
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										// Key leaves are labelled KEY1 to KEY5, one per binding
										// index 0 to 4, so a leaf's position in the label matches
										// the binding slot it came from.
										TreeNode tN_l4 = tN_L3_TR.Nodes.Add(EXPRS_DEVICES.TRxxx.ToString() + " " + rm.GetString("KEY1", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.TRxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_TR.Expand();
										}
									}
									if(disp.binding[1].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_TR.Nodes.Add(EXPRS_DEVICES.TRxxx.ToString() + " " + rm.GetString("KEY2", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.TRxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_TR.Expand();
										}
									}
									if(disp.binding[2].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_TR.Nodes.Add(EXPRS_DEVICES.TRxxx.ToString() + " " + rm.GetString("KEY3", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.TRxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_TR.Expand();
										}
									}
									if(disp.binding[3].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_TR.Nodes.Add(EXPRS_DEVICES.TRxxx.ToString() + " " + rm.GetString("KEY4", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.TRxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_TR.Expand();
										}
									}
									if(disp.binding[4].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_TR.Nodes.Add(EXPRS_DEVICES.TRxxx.ToString() + " " + rm.GetString("KEY5", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.TRxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_TR.Expand();
										}
									}
									break;
								case EXPRS_DEVICES.SFxxx:
									TreeNode tN_L3_SF = null;
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										tN_L3_SF = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
										tN_L3_SF.ImageIndex=2;
										tN_L3_SF.SelectedImageIndex=2;
										tN_L3_SF.Checked = disp.EXPRS_DEV_ENAB;
									}
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_SF.Nodes.Add(EXPRS_DEVICES.SFxxx.ToString() + " " + rm.GetString("SENSORE_FUMI", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.SFxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_SF.Expand();
										}
									}
									break;
								case EXPRS_DEVICES.SSxxx:
									TreeNode tN_L3_SS = null;
									if(disp.binding[0].EXPRS_DEV_INPUT == i
									   || disp.binding[1].EXPRS_DEV_INPUT == i
									   || disp.binding[2].EXPRS_DEV_INPUT == i)
									{
										tN_L3_SS = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
										tN_L3_SS.ImageIndex=2;
										tN_L3_SS.SelectedImageIndex=2;
										tN_L3_SS.Checked = disp.EXPRS_DEV_ENAB;
									}
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_SS.Nodes.Add(EXPRS_DEVICES.SSxxx.ToString() + " " + rm.GetString("CONTATTO_INERZIALE", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.SSxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_SS.Expand();
										}
									}
									if(disp.binding[1].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_SS.Nodes.Add(EXPRS_DEVICES.SSxxx.ToString() + " " + rm.GetString("CONTATTO_REED", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.SSxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_SS.Expand();
										}
									}
									break;
								case EXPRS_DEVICES.CMxxx:
									TreeNode tN_L3_CM = null;
									if(disp.binding[0].EXPRS_DEV_INPUT == i
									   || disp.binding[1].EXPRS_DEV_INPUT == i
									   || disp.binding[2].EXPRS_DEV_INPUT == i)
									{
										tN_L3_CM = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
										tN_L3_CM.ImageIndex=2;
										tN_L3_CM.SelectedImageIndex=2;
										tN_L3_CM.Checked = disp.EXPRS_DEV_ENAB;
									}
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_CM.Nodes.Add(EXPRS_DEVICES.CMxxx.ToString() + " " + rm.GetString("CONTATTO_REED", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.CMxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_CM.Expand();
										}
									}
									if(disp.binding[1].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_CM.Nodes.Add(EXPRS_DEVICES.CMxxx.ToString() + " " + rm.GetString("CONTATTO_EXT", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.CMxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_CM.Expand();
										}
									}
									break;
								case EXPRS_DEVICES.SOxxx:
									TreeNode tN_L3_SO = null;
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										tN_L3_SO = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
										tN_L3_SO.ImageIndex=2;
										tN_L3_SO.SelectedImageIndex=2;
										tN_L3_SO.Checked = disp.EXPRS_DEV_ENAB;
									}
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_SO.Nodes.Add(EXPRS_DEVICES.SOxxx.ToString() + " " + rm.GetString("SENSORE_IF", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.SOxxx.ToString());
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_SO.Expand();
										}
									}
									break;
								case EXPRS_DEVICES.K_WIR:
									TreeNode tN_L3_K_WIR = null;
									if(disp.binding[0].EXPRS_DEV_INPUT == i
									   || disp.binding[1].EXPRS_DEV_INPUT == i
									   || disp.binding[2].EXPRS_DEV_INPUT == i
									   || disp.binding[3].EXPRS_DEV_INPUT == i
									   || disp.binding[4].EXPRS_DEV_INPUT == i)
									{
										tN_L3_K_WIR = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
										tN_L3_K_WIR.ImageIndex=2;
										tN_L3_K_WIR.SelectedImageIndex=2;
										tN_L3_K_WIR.Checked = disp.EXPRS_DEV_ENAB;
									}
									if(disp.binding[0].EXPRS_DEV_INPUT == i)
									{
										// The enum name K_WIR becomes "K-WIR" in both the label
										// and the key. The receiver tree builds the same dashed
										// key, so expansion state collected from one tree matches
										// devices in the other.
										TreeNode tN_l4 = tN_L3_K_WIR.Nodes.Add(EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-") + " " + rm.GetString("KEY1", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-"));
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_K_WIR.Expand();
										}
									}
									if(disp.binding[1].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_K_WIR.Nodes.Add(EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-") + " " + rm.GetString("KEY2", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-"));
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_K_WIR.Expand();
										}
									}
									if(disp.binding[2].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_K_WIR.Nodes.Add(EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-") + " " + rm.GetString("KEY3", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-"));
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_K_WIR.Expand();
										}
									}
									if(disp.binding[3].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_K_WIR.Nodes.Add(EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-") + " " + rm.GetString("KEY4", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-"));
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_K_WIR.Expand();
										}
									}
									if(disp.binding[4].EXPRS_DEV_INPUT == i)
									{
										TreeNode tN_l4 = tN_L3_K_WIR.Nodes.Add(EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-") + " " + rm.GetString("KEY5", culture));
										tN_l4.ImageIndex =3;
										tN_l4.SelectedImageIndex=3;
										tN_l4.Tag = string.Format("{0}|{1}", disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-"));
										if (listaNodiAperti.Contains(tN_l4.Tag.ToString()))
										{
											tNInput_root.Expand();
											tN_L2.Expand();
											tN_L3_K_WIR.Expand();
										}
									}
									break;
							}
						}
					}
				}
				// The root is always expanded after the rebuild, whatever listaNodiAperti holds.
				// Device branches open only on a key match.
				tNInput_root.Expand();
				tVInput.ResumeLayout();
				return;
			}
			else if(wirelessTree == true)
			{	
				// The label and the R400 combos are reset together with the tree, before any node
				// is rebuilt.
				lbBriciolaW.Text = "";
				tVWirelass.SuspendLayout();
				resetR400Combo();
				tVWirelass.Nodes.Clear();
				// Every node sets its own image indices below, so the view-level defaults are
				// cleared.
				tVWirelass.ImageIndex = -1;
				tVWirelass.SelectedImageIndex = -1;
				TreeNode tN_root = tVWirelass.Nodes.Add("R400");
				tN_root.Checked = true;
				tN_root.ImageIndex=0;
				tN_root.SelectedImageIndex=0;
				// carica configurazione degli wirelass
				string ricevitore = string.Empty;
				// Receiver slot 0 is labelled as the local receiver. Each later receiver is
				// labelled from its number, prefixed with a literal "0": number 3 gives the
				// RICEVITORE text followed by "03", and number 12 would give "012".
				string nomeNodo = rm.GetString("RICEVITORE_LOCALE", culture);
				for(int iCntE = 0; iCntE < configuration.WirelessConfiguration.MAX_EXPR; iCntE++)
				{
					wirelessExpr expr = configuration.WirelessConfiguration.expr[iCntE];
					if(iCntE != 0)
					{
						ricevitore = string.Format("0{0}", expr.number);
						nomeNodo = string.Format("{1} {0}", ricevitore, rm.GetString("RICEVITORE", culture));
					}
					TreeNode tN_L2 = tN_root.Nodes.Add(nomeNodo);
					// Receiver number 1 is always shown checked. The other receivers show their
					// EXPRS_ENABLES value.
					if(expr.number==1)
						tN_L2.Checked = true;
					else
						tN_L2.Checked = expr.EXPRS_ENABLES;
					tN_L2.ImageIndex=1;
					tN_L2.SelectedImageIndex=1;
					// The wirelessExpr object goes in the Tag so that handlers working on the node
					// reach the configuration entry directly. Device nodes do the same with their
					// wirelessExprDisp.
					tN_L2.Tag = expr;
					
					// carica configurazione dispositivi dell'uscita
					for(int iCntD = 0; iCntD < configuration.WirelessConfiguration.MAX_DISP; iCntD++)
					{
						wirelessExprDisp disp = expr.disp[iCntD];
						// Unlike the input tree, this tree lists every slot, empty ones included.
						// Each slot gets a single leaf named after its device type, whatever its
						// bindings are.
						TreeNode tN_L3 = tN_L2.Nodes.Add(disp.EXPRS_DEV_NAMES);
						tN_L3.ImageIndex=2;
						tN_L3.SelectedImageIndex=2;
						tN_L3.Checked = disp.EXPRS_DEV_ENAB;
						tN_L3.Tag = disp;
						TreeNode tN_L4 = tN_L3.Nodes.Add(disp.EXPRS_DEVICES.ToString());
						tN_L4.ImageIndex=3;
						tN_L4.SelectedImageIndex=3;
						deviceW devW = new deviceW();
						devW.Disp = disp;
						// The leaf's deviceW holds the slot it was built from and, for recognised
						// types, the "name|type" key that collectOpenWirelessNodes reads back.
						tN_L4.Tag = devW;
						// Known device types colour the slot orange, check both the leaf and its
						// deviceW, and build the "name|type" key. NODEVICE stays black but still
						// gets a key and an expansion check. UNKNOWN stays black, is given no
						// Nome, and is never expanded from listaNodiAperti.
						switch (disp.EXPRS_DEVICES)
						{
							case EXPRS_DEVICES.NODEVICE:
								tN_L3.ForeColor = Color.Black;
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.NODEVICE.ToString());
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									tN_root.Expand();
								}
								break;
							case EXPRS_DEVICES.IFxxx:
								tN_L3.ForeColor = Color.Orange;
								tN_L4.Checked = true;
								devW.Checked = true;
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.IFxxx.ToString());
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									// The expansion order here is device, then receiver, then
									// root, which is the reverse of the input tree. Expand on each
									// level leaves the same branch open either way.
									tN_root.Expand();
								}
								break;
							case EXPRS_DEVICES.CUxxx:
								tN_L3.ForeColor = Color.Orange;
								tN_L4.Checked = true;
								devW.Checked = true;
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.CUxxx.ToString());
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									tN_root.Expand();
								}
								break;
							case EXPRS_DEVICES.TRxxx:
								tN_L3.ForeColor = Color.Orange;
								tN_L4.Checked = true;
								devW.Checked = true;
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.TRxxx.ToString());
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									tN_root.Expand();
								}
								break;
							case EXPRS_DEVICES.UNKNOWN:
								tN_L3.ForeColor = Color.Black;
								break;
							case EXPRS_DEVICES.SFxxx:
								tN_L3.ForeColor = Color.Orange;
								tN_L4.Checked = true;
								devW.Checked = true;
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.SFxxx.ToString());
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									tN_root.Expand();
								}
								break;
							case EXPRS_DEVICES.CMxxx:
								tN_L3.ForeColor = Color.Orange;
								tN_L4.Checked = true;
								devW.Checked = true;
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.CMxxx.ToString());
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									tN_root.Expand();
								}
								break;
							case EXPRS_DEVICES.SSxxx:
								tN_L3.ForeColor = Color.Orange;
								tN_L4.Checked = true;
								devW.Checked = true;
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.SSxxx.ToString());
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									tN_root.Expand();
								}
								break;
							case EXPRS_DEVICES.SOxxx:
								tN_L3.ForeColor = Color.Orange;
								tN_L4.Checked = true;
								devW.Checked = true;
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.SOxxx.ToString());
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									tN_root.Expand();
								}
								break;
							case EXPRS_DEVICES.K_WIR:
								tN_L3.ForeColor = Color.Orange;
								tN_L4.Checked = true;
								devW.Checked = true;
								// The key uses the same dashed form as the input tree, so
								// "name|K-WIR" matches in both directions.
								devW.Nome = string.Format("{0}|{1}", devW.Disp.EXPRS_DEV_NAMES, EXPRS_DEVICES.K_WIR.ToString().Replace("_", "-"));
								if (listaNodiAperti.Contains(devW.Nome))
								{
									tN_L3.Expand();
									tN_L2.Expand();
									tN_root.Expand();
								}
								break;
						}
					}
				}
				// As with the input tree, the root is expanded unconditionally. Only receivers and
				// devices depend on the collected keys.
				tN_root.Expand();
				tVWirelass.ResumeLayout();
				return;
			}
			else
				return;		    
		}

		/// <summary>
		/// Resets every selected node, the selected input index and the input combos before any
		/// rebuild. refresh is set to true while the trees are reloaded and back to false once the
		/// switch finishes.
		/// </summary>
		private void tabR400_Selected(object sender, TabControlEventArgs e)
		{
			nodoSelezionato = null;
			nodoSelezionatoInput = null;
			nodoSelezionatoExprDisp = null;
			inputR400Selezionato = -1;
			resetR400ComboInput(false);
			refresh = true;
			switch (e.TabPageIndex)
			{
				// Tab 0: the keys of expanded devices are gathered from the input tree, and then
				// the receiver tree is rebuilt using those keys.
				case 0:
					// The list is emptied first, so keys left over from an earlier switch cannot
					// keep branches open that are now closed.
					listaNodiAperti.Clear();
					TreeNodeCollection nodesI = tVInput.Nodes;
					foreach (TreeNode n in nodesI)
					{
						collectOpenInputNodes(n);
					}
					loadConfigurationR400(true);
					break;
				// Tab 1: keys are gathered from the receiver tree, then the input tree is rebuilt
				// and loadConfigurationInputsR400 is called after it.
				case 1:
					listaNodiAperti.Clear();
					TreeNodeCollection nodes = tVWirelass.Nodes;
					foreach (TreeNode n in nodes)
					{
						collectOpenWirelessNodes(n);
					}
					loadConfigurationR400(false);
					loadConfigurationInputsR400();
					break;
			}
			refresh = false;
		}

		/// <summary>
		/// Walks all descendants depth first, adding a node's string Tag when its parent is
		/// expanded. Input nodes carry an int Tag and device nodes carry none, so only leaves under
		/// an expanded device qualify. A device with three leaves adds its key three times, which
		/// does not change Contains lookups. The nodes passed in from the root collection are not
		/// tested themselves.
		/// </summary>
		private void collectOpenInputNodes(TreeNode treeNode)
		{
			foreach (TreeNode tn in treeNode.Nodes)
			{
				if (tn.Tag != null)
				{
					System.Type tipo = tn.Tag.GetType();
					// The Tag's type is checked by full name, so the int Tags on input nodes are
					// skipped even when their parent, the root, is expanded.
					if (tn.Parent.IsExpanded == true && tipo.FullName == "System.String")
					{
						listaNodiAperti.Add(tn.Tag.ToString());
					}
				}
				collectOpenInputNodes(tn);
			}
		}

		/// <summary>
		/// Same walk for the receiver tree, matching leaves by the type name deviceW and reading
		/// their Nome key. Every descendant must have a non-null Tag, as the receiver tree built
		/// above provides; otherwise GetType throws a NullReferenceException.
		/// </summary>
		private void collectOpenWirelessNodes(TreeNode treeNode)
		{
			foreach (TreeNode tn in treeNode.Nodes)
			{
				System.Type tipo = tn.Tag.GetType();
				// A leaf's parent is its device slot node, so the key is recorded when that slot
				// is expanded. Expanded receivers alone add nothing, because their children are
				// wirelessExprDisp-tagged slots.
				if (tn.Parent.IsExpanded == true && tipo.Name == "deviceW")
				{
					listaNodiAperti.Add(((deviceW)tn.Tag).Nome);
				}
				collectOpenWirelessNodes(tn);
			}
		}
		
		#endregion
		#endregion
	



		
	}

}
