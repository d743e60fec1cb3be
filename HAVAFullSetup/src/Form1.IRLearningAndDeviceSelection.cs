/*
 * Drives the IR part of the setup form: learning-tab buttons that learn, test, delete one or
 * delete all patterns through m_HAVASrvConfig, and cascading device, brand, model and code
 * selectors for both the advanced and normal pages. Each selector handler clears every list below
 * it plus the shared m_strIRSupportedCommands and m_strIRBasicCommands, updates the shared
 * selected type, id and model fields, and refills through AddBrands2, AddModels2 or AddCodes2.
 * Button lists come from a known code, a local .bin pattern file or the learned device.
 * m_bFillData decides whether a refilled list takes its first entry or restores saved values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Management;
using System.IO;
using System.Text;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Security.Cryptography;


namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{
		#region HAVA IR

		/// <summary>
		/// Starts learning only when exactly one of the two lists has a selection: a
		/// not-yet-learned command passes false, an already learned one passes true; with both or
		/// neither selected nothing happens.
		/// </summary>
		private void buttonLearn_Click(object sender, System.EventArgs e)
		{
			if ((listBoxCommands.SelectedIndex != -1) && (listBoxLearnedCommands.SelectedIndex == -1))
				LearnKey(false);
			else if ((listBoxLearnedCommands.SelectedIndex != -1) && (listBoxCommands.SelectedIndex == -1))
				LearnKey(true);
		}

		private void buttonLearnTest_Click(object sender, System.EventArgs e)
		{
			// Maps the selected learned command's display name to its position in the localized
			// command array for the chosen category, then uses that same position in m_iIRCommands
			// to get the pattern code, so both arrays must line up entry for entry.
			if(listBoxLearnedCommands.SelectedIndex != -1)
			{
				string strOut = m_sAdvancedDeviceLTRTypeDetails[comboBoxLearningDeviceCategory.SelectedIndex];
				uint iOut = (uint)m_sAdvancedDeviceTypeDetails[comboBoxLearningDeviceCategory.SelectedIndex];

				System.Collections.ArrayList iIRCommand=null;
				int iIRindex = -1;

				if(GetIRLearningCommadArray((uint)iOut, ref iIRCommand))
				{
					iIRindex = iIRCommand.IndexOf(listBoxLearnedCommands.Text);
				}

				// The name was not found for this category, or the array could not be built, so
				// nothing is sent.
				if(iIRindex == -1)
				{
					return;
				}

				sbyte iIRcode = Convert.ToSByte(m_iIRCommands[iIRindex]);
				
				System.Windows.Forms.DialogResult res = 0;

				// Repeats the send while the error prompt returns Retry; res starts as 0, so a
				// first-try success ends the loop.
				do
				{

					// Device type 20 with instance 0 is the receiver address used by every
					// learning-tab service call here.
					if(m_HAVASrvConfig.SendPattern(
						20,             //RX_DEVICE_TYPE_APP
						0,             //RX_APP_INSTANCE_APP
						iIRcode        //pattern
						) == false )
					{
						// Fetches the service's error code so the log shows it in hexadecimal, for
						// example 255 logs as "ff".
						m_HAVASrvConfig.GetLastIRError( ref m_lastIRError);
						
						LogErrorTrace("SendPattern() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));

						res = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), MelnoroMessage.LearningBox.enmButtons.enmModeErr);
					}

				}while(res == DialogResult.Retry);
				
			}
		}

		/// <summary>
		/// Deletes one learned pattern on the service and, on success, moves its name back to the
		/// unlearned list.
		/// </summary>
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			if(listBoxLearnedCommands.SelectedIndex != -1)
			{
				{
						
					string strOut = m_sAdvancedDeviceLTRTypeDetails[comboBoxLearningDeviceCategory.SelectedIndex];
					uint iOut = (uint)m_sAdvancedDeviceTypeDetails[comboBoxLearningDeviceCategory.SelectedIndex];

					System.Collections.ArrayList iIRCommand=null;
					int iIRindex = -1;
					string iIRcode = null;
				
					if(GetIRLearningCommadArray((uint)iOut, ref iIRCommand))
					{
						iIRindex = iIRCommand.IndexOf(listBoxLearnedCommands.Text);
						// The display text is kept so the same string can be removed from one list
						// and added to the other.
						iIRcode = listBoxLearnedCommands.Text;
					}

					if(iIRindex == -1)
					{
						return;
					}

					System.Windows.Forms.DialogResult res = 0;
					do
					{
						if(m_HAVASrvConfig.DeletePattern(
							20,             //RX_DEVICE_TYPE_APP
							0,             //RX_APP_INSTANCE_APP
							(uint)m_iIRCommands[iIRindex]      //pattern
							) == false )
						{
							m_HAVASrvConfig.GetLastIRError( ref m_lastIRError);

							LogErrorTrace("DeletePattern() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));

							res = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), MelnoroMessage.LearningBox.enmButtons.enmModeErr);
						}
						else
						{
							// Remembers the row before removal so the selection can stay near it.
							int curpos = listBoxLearnedCommands.SelectedIndex;
							listBoxLearnedCommands.Items.Remove(iIRcode);
							listBoxCommands.Items.Add(iIRcode);

							// After removal the next item slides into curpos: with three learned
							// items and the middle one cleared, two remain and index 1 stays
							// selected, while clearing the last of three selects index 0; when the
							// learned list is empty, the first unlearned command is selected
							// instead.
							if((curpos+1) <= listBoxLearnedCommands.Items.Count)
								listBoxLearnedCommands.SelectedIndex = curpos;
							else if(listBoxLearnedCommands.Items.Count > 0)
								listBoxLearnedCommands.SelectedIndex =0;
							else if(listBoxCommands.Items.Count > 0)
								listBoxCommands.SelectedIndex = 0;
						}

					}while(res == DialogResult.Retry);

					// Clear All is usable only while learned items exist.
					if(listBoxLearnedCommands.Items.Count >	0)
						buttonClearAll.Enabled = true;
					else
						buttonClearAll.Enabled = false;
					
				}
			}

		}	
		

		/// <summary>
		/// Removes every learned pattern for the receiver in one call, then moves all names back to
		/// the unlearned list.
		/// </summary>
		private void buttonClearAll_Click(object sender, System.EventArgs e)
		{	

			if(listBoxLearnedCommands.Items.Count >	0)
			{
				{
					System.Windows.Forms.DialogResult res = 0;

					do
					{
						if(m_HAVASrvConfig.DeleteAllPatterns(
							20,             //RX_DEVICE_TYPE_APP
							0              //RX_APP_INSTANCE_APP
							) == false )
						{
							m_HAVASrvConfig.GetLastIRError( ref m_lastIRError);

							LogErrorTrace("DeleteAllPatterns() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));
						
							res = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), MelnoroMessage.LearningBox.enmButtons.enmModeErr);
						}
						else
						{
							// The learned items are copied before Clear, since clearing first
							// would leave nothing to move.
							listBoxCommands.Items.AddRange(listBoxLearnedCommands.Items);
							listBoxLearnedCommands.Items.Clear();

							// Ensures the unlearned list has a selection so Learn has a target.
							if(listBoxCommands.SelectedIndex==-1)
								listBoxCommands.SelectedIndex = 0;
							
							buttonClearAll.Enabled = false;
							
						}

					}while(res == DialogResult.Retry);
				}
			}
		}
		
		/// <summary>
		/// Device category change on the advanced page: resets every list below it and the shared
		/// command lists, then branches on the none, learned and custom-all entries or an ordinary
		/// category.
		/// </summary>
		private void comboBoxAdvancedVideoDeviceList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxAdvancedVideoDeviceList.SelectedIndex != -1)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				//clear all the data for new selections
				comboBoxAdvancedVideoBrand.Items.Clear();
				comboBoxAdvancedVideoModel.Items.Clear();
				comboBoxAdvancedVideoButtons.Items.Clear();
				comboBoxAdvancedVideoIRCode.Items.Clear();
				m_strIRSupportedCommands.Clear();
				m_strIRBasicCommands.Clear();
				comboBoxAdvancedVideoIRCode.Sorted = true;

				comboBoxAdvancedVideoIRCode.Enabled = true;
				radioButtonAdvSelectbyCode.Enabled = true;
				checkBoxAdvShowAllCommands.Enabled = true;

				// For the none entry the advanced settings are refreshed directly, unlike the
				// normal page, which does nothing in this case.
				if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeNone)	//none in Custom
				{
					UpdateAdvanceVideoSettings();
				}
				else if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeLearned)
				{
					// A learned device has only one model, the learned entry itself, and cannot be
					// chosen by code, so code selection is turned off.
					if(!radioButtonAdvSelectbyModel.Checked)
						radioButtonAdvSelectbyModel.Checked = true;
					comboBoxAdvancedVideoModel.Items.Add(m_strCustomIRTypeLearned);
					radioButtonAdvSelectbyCode.Enabled = false;
					comboBoxAdvancedVideoIRCode.Enabled = false;
					if(comboBoxAdvancedVideoModel.Items.Count >0)
						comboBoxAdvancedVideoModel.SelectedIndex=0;
				}
				else		//valid one item in device list for custom and for standard mode
				{
					if(comboBoxAdvancedVideoDeviceList.Text != m_strCustomIRType)
					{
						// Index minus one: the combo holds one leading item with no entry in the
						// detail arrays, so combo item 1 lines up with array slot 0. The
						// custom-all entry keeps the previous type.
						m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1];
						m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1];
					}
					AddBrands2(comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoBrand);			//no None in Standard/CUSTOM
					// m_bFillData true takes the first brand; false restores the saved brand if
					// one was saved.
					if(m_bFillData)
						comboBoxAdvancedVideoBrand.SelectedIndex = 0;
					else
					{
						if(m_strHAVADeviceBrand!= "")
							comboBoxAdvancedVideoBrand.Text = m_strHAVADeviceBrand;
					}
				}

				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Same cascade as the advanced device list handler, applied to the normal page's controls.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBox2.SelectedIndex != -1)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				//clear all the data for new selections
				comboBoxBrand.Items.Clear();
				comboBoxModel.Items.Clear();
				comboBoxIRCommands.Items.Clear();
				comboBoxIRCode.Items.Clear();
				m_strIRSupportedCommands.Clear();
				m_strIRBasicCommands.Clear();
				comboBoxIRCode.Sorted = true;

				comboBoxIRCode.Enabled = true;
				radioButtonSelectByCode.Enabled = true;
				checkBoxShowAllButtonsIRNormal.Enabled = true;

				if(comboBox2.Text == m_strCustomIRTypeNone)	//none in Custom
				{
				}
				else if(comboBox2.Text == m_strCustomIRTypeLearned)
				{
					if(!radioButtonSelectbyModel.Checked)
						radioButtonSelectbyModel.Checked = true;
					comboBoxModel.Items.Add(m_strCustomIRTypeLearned);
					radioButtonSelectByCode.Enabled = false;
					comboBoxIRCode.Enabled = false;
					if(comboBoxModel.Items.Count >0)
						comboBoxModel.SelectedIndex=0;
				}
				else		//valid one item in device list for custom and for standard mode
				{
					if(comboBox2.Text != m_strCustomIRType)
					{
						m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBox2.SelectedIndex-1];
						m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBox2.SelectedIndex-1];
					}
					AddBrands2(comboBox2.Text, ref comboBoxBrand);			//no None in Standard/CUSTOM
					if(m_bFillData)
						comboBoxBrand.SelectedIndex = 0;
					else
					{
						if(m_strHAVADeviceBrand!= "")
							comboBoxBrand.Text = m_strHAVADeviceBrand;
					}
				}

				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Remove(1,4) drops characters 1 to 4, so a five-character code such as "X0042" leaves
		/// just "X"; that letter is looked up in m_sFullDeviceLTRTypeDetails and the parallel
		/// numeric array gives the type, while an unmatched letter leaves 0.
		/// </summary>
		private bool GetDeviceType(string strIRCode, ref uint iDeviceType)
		{
			
			iDeviceType=0;
			string strType = strIRCode.Remove(1,4);

			for(int k=0; k<m_sFullDeviceLTRTypeDetails.Length; ++k)
			{
				if(strType == m_sFullDeviceLTRTypeDetails[k])
				{
					iDeviceType=(uint)m_sFullDeviceTypeDetails[k];
					return false;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Brand change on the advanced page: clears models, buttons and codes, refreshes the
		/// selected type for ordinary categories, then fills either the code list or the model list
		/// depending on the radio choice.
		/// </summary>
		private void comboBoxAdvancedVideoBrand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxAdvancedVideoBrand.SelectedIndex != -1)
			{

				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				comboBoxAdvancedVideoModel.Items.Clear();
				comboBoxAdvancedVideoButtons.Items.Clear();
				comboBoxAdvancedVideoIRCode.Items.Clear();
				m_strIRSupportedCommands.Clear();
				m_strIRBasicCommands.Clear();

				radioButtonAdvSelectbyCode.Enabled = true;
				comboBoxAdvancedVideoModel.Sorted = true;

				if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeNone)	//none in Custom
				{
				}
				else
				{

					if(comboBoxAdvancedVideoDeviceList.Text != m_strCustomIRTypeLearned && comboBoxAdvancedVideoDeviceList.Text != m_strCustomIRType)
					{
						m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1];
						m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1]; 
					}
				}

				//propagate data
				if(radioButtonAdvSelectbyCode.Checked)
				{
					// In code mode the codes for this brand are listed; only when both category
					// and brand are the custom-all entry are local .bin files added as extra
					// codes.
					AddCodes2("", comboBoxAdvancedVideoBrand.Text, comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoIRCode);

					//show all the BIN files too 
					if((comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRType) && (comboBoxAdvancedVideoBrand.Text == m_strCustomIRType))
						AddBinFiles(ref comboBoxAdvancedVideoIRCode);
				}
				else if(radioButtonAdvSelectbyModel.Checked)
					AddModels2(comboBoxAdvancedVideoBrand.Text, comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoModel);

				
			}
					
			// By model, the saved model is restored unless m_bFillData asks for the first entry.
			if(radioButtonAdvSelectbyModel.Checked)
			{
				if(m_bFillData == false)
				{
					if(m_strSelectedDeviceModel!= "")
						comboBoxAdvancedVideoModel.Text = m_strSelectedDeviceModel;
				}else if(comboBoxAdvancedVideoModel.Items.Count > 0)
					comboBoxAdvancedVideoModel.SelectedIndex=0;
			}
			else
			{
				// By code, the saved code is rebuilt from the type string and the saved id.
				if(m_iSelectedDeviceId>0)	//ID grab and fill 
				{
					string strOut = m_strSelectedDeviceType;
					// Pads the id to four digits: for id 42, k runs 42 then 420, adding two zeros,
					// giving the type string plus "0042"; ids of 1000 or more get no padding. The
					// loop needs the id above zero, since k = 0 would never grow.
					for(uint k = m_iSelectedDeviceId; k<1000; k = k*10)
						strOut += "0";

					strOut += m_iSelectedDeviceId;

					if(m_bFillData == false)
					{
						if(m_iSelectedDeviceId > 0)
						{
							comboBoxAdvancedVideoIRCode.Text = strOut;
							// Setting Text picks a matching item; if the read-back differs, no
							// item matched and the first code is used instead.
							if(comboBoxAdvancedVideoIRCode.Text != strOut)
								if(comboBoxAdvancedVideoIRCode.Items.Count > 0)
									comboBoxAdvancedVideoIRCode.SelectedIndex=0;
						}
					}else if(comboBoxAdvancedVideoIRCode.Items.Count > 0)
						comboBoxAdvancedVideoIRCode.SelectedIndex=0;

				} else if(comboBoxAdvancedVideoIRCode.Items.Count > 0)
					comboBoxAdvancedVideoIRCode.SelectedIndex=0;
			}

			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		
		/// <summary>
		/// Switching to model selection rebuilds the model list; the custom-all category uses
		/// m_strXMLALL as the type so models of every type are listed.
		/// </summary>
		private void radioButtonAdvSelectbyModel_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonAdvSelectbyModel.Checked)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				//clear all data for new selections
				comboBoxAdvancedVideoModel.Items.Clear();
				comboBoxAdvancedVideoButtons.Items.Clear();
				comboBoxAdvancedVideoIRCode.Items.Clear();
				m_strIRSupportedCommands.Clear();
				m_strIRBasicCommands.Clear();

				if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeNone)	//none in Custom
				{
				}
				else if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRType)		//all in Custom
				{
					m_strSelectedDeviceType = m_strXMLALL;
					AddModels2(comboBoxAdvancedVideoBrand.Text, comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoModel);			//no None in Standard/CUSTOM
				}
				else if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeLearned)
				{
					radioButtonAdvSelectbyCode.Enabled = false;
					if(!radioButtonAdvSelectbyModel.Checked)
						radioButtonAdvSelectbyModel.Checked = true;

				}
				else	//valid one item in device list for custom and for standard mode
				{
					// Uses the same minus-one offset as the device list handler; with no selection
					// nothing is filled.
					if(comboBoxAdvancedVideoDeviceList.SelectedIndex != -1)
					{
						m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1];
						m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1];

						AddModels2(comboBoxAdvancedVideoBrand.Text, comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoModel);
					}
				}

				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Normal-page counterpart of the advanced model radio handler, using comboBox2,
		/// comboBoxBrand and comboBoxModel.
		/// </summary>
		private void radioButtonSelectbyModel_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonSelectbyModel.Checked)
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				//clear all data for new selections
				comboBoxModel.Items.Clear();
				comboBoxIRCommands.Items.Clear();
				comboBoxIRCode.Items.Clear();
				m_strIRSupportedCommands.Clear();
				m_strIRBasicCommands.Clear();

				if(comboBox2.Text == m_strCustomIRTypeNone)	//none in Custom
				{
				}
				else if(comboBox2.Text == m_strCustomIRType)		//all in Custom
				{
					m_strSelectedDeviceType = m_strXMLALL;
					AddModels2(comboBoxBrand.Text, comboBox2.Text, ref comboBoxModel);			//no None in Standard/CUSTOM
				}
				else if(comboBox2.Text == m_strCustomIRTypeLearned)
				{
					radioButtonSelectByCode.Enabled = false;
					if(!radioButtonSelectbyModel.Checked)
						radioButtonSelectbyModel.Checked = true;

				}
				else	//valid one item in device list for custom and for standard mode
				{
					if(comboBox2.SelectedIndex != -1)
					{
						m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBox2.SelectedIndex-1];
						m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBox2.SelectedIndex-1];

						AddModels2(comboBoxBrand.Text, comboBox2.Text, ref comboBoxModel);
					}
				}

				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
		}

		/// <summary>
		/// Lists codes that have a local pattern file in the program folder.
		/// </summary>
		private bool AddBinFiles(ref ComboBox comboBoxIRCode)
		{

			try
			{

			// The pattern "*_" + type + ".bin" matches names of the form code_type.bin, the same
			// form FillAdvancedCommands builds when it uploads a file.
			string strTemp = "";		//you need to add .bin at the end for the search pattern

			GetIRTypeString(ref strTemp);
			strTemp = "*_" + strTemp + ".bin";

			string[] strBinFiles = System.IO.Directory.GetFiles(System.Windows.Forms.Application.StartupPath, strTemp);

			if(strBinFiles.Length > 0)
			{
				string strCode = "";
				foreach(string strFilePath in strBinFiles)
				{
					// Strips the startup folder and the following separator, leaving just the file
					// name.
					strCode = strFilePath.Remove(0,System.Windows.Forms.Application.StartupPath.Length+1);		//remove the path first

					// Keeps the first five characters, the code part, and adds each code once.
					strCode = strCode.Remove(5,strCode.Length-5);

					if(	comboBoxIRCode.Items.Contains(strCode) == false && strCode.Length==5)
						comboBoxIRCode.Items.Add(strCode);	//first 5 characters
				}
			}
			}
			catch(Exception Ex)
			{
				// Errors are only logged; the caller receives true either way.
				this.LogTrace(Ex.Message);
				this.LogError(Ex);
			}
			return true;
		}
		
		/// <summary>
		/// Switching to code selection rebuilds the code list for the current category and brand.
		/// </summary>
		private void radioButtonAdvSelectbyCode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonAdvSelectbyCode.Checked)
			{
				//clear all data for new selections
				comboBoxAdvancedVideoModel.Items.Clear();
				comboBoxAdvancedVideoButtons.Items.Clear();
				comboBoxAdvancedVideoIRCode.Items.Clear();
				m_strIRSupportedCommands.Clear();
				m_strIRBasicCommands.Clear();

				// The saved model is cleared because a chosen code already identifies the device.
				m_strSelectedDeviceModel ="";

				
					if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeNone)	//none in Custom
					{
					}
					else if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRType)		//all in Custom
					{
						m_strSelectedDeviceType = m_strXMLALL;
						AddCodes2(comboBoxAdvancedVideoModel.Text, comboBoxAdvancedVideoBrand.Text, comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoIRCode);

						//show all the BIN files too 
						if(comboBoxAdvancedVideoBrand.Text == m_strCustomIRType)
							AddBinFiles(ref comboBoxAdvancedVideoIRCode);

					}
					else if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeLearned)
					{
						//don't do anything
					}
					else	//valid one item in device list for custom and for standard mode
					{
						if(comboBoxAdvancedVideoDeviceList.SelectedIndex != -1)
						{
							m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1];
							m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1];

							AddCodes2(comboBoxAdvancedVideoModel.Text, comboBoxAdvancedVideoBrand.Text, comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoIRCode);
						}
					}



				// If nothing is selected after the fill, the saved code is tried first.
				if((comboBoxAdvancedVideoIRCode.SelectedIndex == -1)
					&& comboBoxAdvancedVideoIRCode.Items.Count > 0)		//just fill the HAVA devices
				{
					string strOut = m_strSelectedDeviceType;
					// Math.Max keeps the padding loop from sticking at zero: with id 0, k runs 1,
					// 10, 100, giving "000" plus "0", that is "0000"; with id 7 the result is the
					// type string plus "0007".
					for(uint k = Math.Max(m_iSelectedDeviceId, 1u); k<1000; k = k*10)
						strOut += "0";

					strOut += m_iSelectedDeviceId;
					comboBoxAdvancedVideoIRCode.Text = strOut;

					if(comboBoxAdvancedVideoIRCode.Text!= strOut)
						comboBoxAdvancedVideoIRCode.SelectedIndex=0;
				}
			}
		}

		/// <summary>
		/// Normal-page counterpart of the advanced code radio handler.
		/// </summary>
		private void radioButtonSelectByCode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonSelectByCode.Checked)
			{
				//clear all data for new selections
				comboBoxModel.Items.Clear();
				comboBoxIRCommands.Items.Clear();
				comboBoxIRCode.Items.Clear();
				m_strIRSupportedCommands.Clear();
				m_strIRBasicCommands.Clear();

				m_strSelectedDeviceModel ="";

				if(comboBox2.Text == m_strCustomIRTypeNone)	//none in Custom
				{
				}
				else if(comboBox2.Text == m_strCustomIRType)		//all in Custom
				{
					m_strSelectedDeviceType = m_strXMLALL;
					AddCodes2(comboBoxModel.Text, comboBoxBrand.Text, comboBox2.Text, ref comboBoxIRCode);

					//show all the BIN files too 
					if(comboBoxBrand.Text == m_strCustomIRType)
						AddBinFiles(ref comboBoxIRCode);
				}
				else if(comboBox2.Text == m_strCustomIRTypeLearned)
				{
					//don't do anything
				}
				else	//valid one item in device list for custom and for standard mode
				{
					if(comboBox2.SelectedIndex != -1)
					{
						m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBox2.SelectedIndex-1];
						m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBox2.SelectedIndex-1];

						AddCodes2(comboBoxModel.Text, comboBoxBrand.Text, comboBox2.Text, ref comboBoxIRCode);
					}
				}

				if((comboBoxIRCode.SelectedIndex == -1)
					&& comboBoxIRCode.Items.Count > 0)		//just fill the HAVA devices
				{
					string strOut = m_strSelectedDeviceType;
					for(uint k = Math.Max(m_iSelectedDeviceId, 1u); k<1000; k = k*10)
						strOut += "0";

					strOut += m_iSelectedDeviceId;
					comboBoxIRCode.Text = strOut;

					if(comboBoxIRCode.Text!= strOut)
						comboBoxIRCode.SelectedIndex=0;
				}
			}
		}
		
		/// <summary>
		/// Loads the button list for one code and records its type and id as the current selection.
		/// </summary>
		private bool FillAdvancedCommands(string strIRCode)
		{
			try
			{
				m_bDeviceVerified = true;

				// When the code combo's position has an entry in the all-types lists, those
				// parallel lists set the selected type and letter first.
				if(m_iIRAllDeviceTypes.Count > comboBoxAdvancedVideoIRCode.SelectedIndex)
				{
					m_iSelectedDeviceType = Convert.ToUInt32(m_iIRAllDeviceTypes[comboBoxAdvancedVideoIRCode.SelectedIndex]);
					m_strSelectedDeviceType = m_iIRAllDeviceTypesRepChar[comboBoxAdvancedVideoIRCode.SelectedIndex].ToString();

				}

				uint iDeviceType = m_iSelectedDeviceType;

				// The code's first character can override the type through the advanced letter
				// table; without a match the type from above stays.
				string strType = strIRCode.Remove(1,4);

				int i=0;
				for(i=0; i<m_sAdvancedDeviceLTRTypeDetails.Length; ++i)
				{
					if(m_sAdvancedDeviceLTRTypeDetails[i] == strType)
					{
						iDeviceType=(uint)m_sAdvancedDeviceTypeDetails[i];
						break;
					}
				}

				// Parse the remap set id
				string strID = strIRCode.Remove(0,1);
				// Everything after the first character is the numeric id: "X0042" gives "0042",
				// then 42, which is saved so the code can be rebuilt later.
				uint iDeviceId = Convert.ToUInt32(strID);

				m_iSelectedDeviceId = iDeviceId;

				bool bCodeFound =true;
				
				// bCodeFound comes back false when the id is not known to the lookup; the code's
				// .bin file from the program folder is then uploaded instead.
				AddSupportedCommands(iDeviceType, iDeviceId, ref comboBoxAdvancedVideoButtons, ref bCodeFound);

				if(bCodeFound == false)
				{
					// A failed upload returns false before the command list is built.
					string strICDType="";
					GetIRTypeString(ref strICDType);
				
					//Continue with uploading the file
					string strFilePath =  System.Windows.Forms.Application.StartupPath + "\\" + strIRCode +"_" + strICDType + ".bin";	
					LogTrace("File Path to upload",strFilePath);
					
					//Upload the device details Now
					if(!UploadDeviceFile(iDeviceType, m_iSelectedDeviceId, strFilePath, ref comboBoxAdvancedVideoButtons))
						return false;
				}
					
				//Add the command list to the Combo box
				AddCommandList(ref comboBoxAdvancedVideoButtons, checkBoxAdvShowAllCommands.Checked);
					
			}
			catch(Exception Ex)
			{
				this.LogTrace(Ex.Message);
				this.LogError(Ex);
			}

			return true;
		}
	
		/// <summary>
		/// Fills the learning-tab category list, then asks the service for the learned device's
		/// type to preselect the matching category.
		/// </summary>
		private bool FillIRLearningTab()
		{
			try
			{
				//add the devices
				comboBoxLearningDeviceCategory.Items.Clear();
				for(int i=0; i< m_sAdvancedDeviceDetails.Length; ++i)
				{
					// The str_583 entry is left out of the learning categories.
					if(m_sAdvancedDeviceDetails[i] != ResourceReader.GetString("str_583"))
						comboBoxLearningDeviceCategory.Items.Add(m_sAdvancedDeviceDetails[i]);
				}

				int iType = -1;
				System.Windows.Forms.DialogResult res = 0;

				do
				{
					string strBrand = "";
					string strModel= "";
					if(m_HAVASrvConfig.GetLearnedDevice( 
						20,             //RX_DEVICE_TYPE_APP
						0,             //RX_APP_INSTANCE_APP
						ref strBrand,
						ref strModel,
						ref iType 
						)==false)
					{
						m_HAVASrvConfig.GetLastIRError( ref m_lastIRError);

						LogErrorTrace("GetLearnedDevice() failed!", "Last IR Error = " + Convert.ToString(m_lastIRError, 16));

						// The retry prompt appears only when m_bFillData is true; otherwise res
						// stays 0, one failed call ends the loop, and iType stays -1, which
						// selects the first category.
						if(m_bFillData == true)
							res = ShowLearningMessage(ResourceReader.GetString("str_599"), ResourceReader.GetString("wizard_name"), MelnoroMessage.LearningBox.enmButtons.enmModeErr);
					}

				}while(res == DialogResult.Retry);

				
				// Select the Category
				if(iType == -1)
					comboBoxLearningDeviceCategory.SelectedIndex = 0;
				else
				{
					// Picks the category whose numeric type matches; with no match the selection
					// stays as it was.
					for(int i=0; i<m_sAdvancedDeviceTypeDetails.Length; ++i)
					{
						if(iType == m_sAdvancedDeviceTypeDetails[i])
							comboBoxLearningDeviceCategory.SelectedIndex = i;
					}
				}
			}
			catch(Exception Ex)
			{
				this.LogTrace(Ex.Message);
				this.LogError(Ex);
			}
			return false;
			
		}
		
		/// <summary>
		/// Builds the button list for a learned device: the service returns brand, model and type,
		/// then a pattern list as a string in which each character is one pattern code.
		/// </summary>
		private bool FillLearnedCommands(int iDeviceSet, int iCode, ref ComboBox objComboToFill, ref string strBrand, ref string strModel, ref int iType)
		{
			try
			{
				m_bDeviceVerified = true; 
				objComboToFill.Items.Clear();	

				m_strIRSupportedCommands.Clear();
				m_strIRBasicCommands.Clear();
			
				bool bOut = false;
				ClearTipArea();

				string buffer = "";
				uint iIRCode = 0;
		
				if(m_HAVASrvConfig.GetLearnedDevice(
					(uint)iDeviceSet,
					(uint)iCode, ref strBrand, ref strModel, ref iType
					))
				{
					bOut = m_HAVASrvConfig.GetPatternList(
						(uint)iDeviceSet, 
						(uint)iCode, ref buffer);
					if(bOut == true)
					{
						//get the IR commands name in current lanuage
						System.Collections.ArrayList IRCommands=null;
						// A type of -1 is read as 1 so a command-name array can still be chosen.
						if(iType == -1)
							iType = 1;
						if(!GetIRLearningCommadArray((uint)iType, ref IRCommands))
						{
							LogError("Error getting IR commands Array");
							return false;
						}

						char[] strTemp = buffer.ToCharArray();

						for(int i=0; i<buffer.Length; ++i)
						{
							// Each character's numeric value is the pattern code; BinarySearch
							// needs m_iIRLearningCommands sorted, and the found index picks the
							// name from the parallel IRCommands array. Codes not in the list are
							// skipped.
							iIRCode = Convert.ToUInt32(strTemp[i]);
							int index = m_iIRLearningCommands.BinarySearch(iIRCode);
							if(index >= 0)
							{
								objComboToFill.Items.Add(IRCommands[index]);
								System.Console.WriteLine(iIRCode);
								m_strIRSupportedCommands.Add((string)(IRCommands[index]));
							
								if(!AddSupportedBasicCommand(iIRCode, (string)(IRCommands[index])))	//add only valid ones
									LogError("Adding Basic command list failed");
							}
						}

						//Select the first one
						if(objComboToFill.Items.Count != 0)
							objComboToFill.SelectedIndex = 0;
					}
				
					//Add the command list to the Combo box
					if(m_bAdvancedSettingsBuildGraph)
						checkBoxAdvShowAllCommands.Enabled = false;
					else
						checkBoxShowAllButtonsIRNormal.Enabled = false;

					// A learned device offers only its learned commands, so the active page's
					// show-all checkbox is disabled and the list is built with show-all set to
					// true.
					AddCommandList(ref objComboToFill, true);
				}
				else
					LogErrorTrace("GetLearnedDevice failed");
			}
			catch(Exception Ex)
			{
				this.LogTrace(Ex.Message);
				this.LogError(Ex);
			}
			return true;
		}

		/// <summary>
		/// Handles a model choice on the advanced page, setting the shared type, brand and model
		/// fields before filling codes or commands.
		/// </summary>
		private bool FillAdvancedCommands()
		{
			try
			{
				
				if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRType)		//all in Custom
				{
					m_strSelectedDeviceType = m_strXMLALL;
				}
				else if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeLearned)
				{
					// A learned model is filled from the service at type 20 and instance 0, the
					// type it reports becomes the selected type, and the method returns before any
					// code lookup.
					if(comboBoxAdvancedVideoModel.Text == m_strCustomIRTypeLearned)
					{
						string strModel = "";
						string strBrand = "";
						int iType = 0;

						FillLearnedCommands(20,0, ref comboBoxAdvancedVideoButtons, ref strBrand, ref strModel, ref iType);
						m_iSelectedDeviceType = (uint)iType;
						UpdateAdvanceVideoSettings();

						return true;
					}
				}
				else	//valid one item in device list for custom and for standard mode
				{
					m_strHAVADeviceType = comboBoxAdvancedVideoDeviceList.Text;
					m_strSelectedDeviceType = m_sAdvancedDeviceLTRTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1];
					m_iSelectedDeviceType = (uint)m_sAdvancedDeviceTypeDetails[comboBoxAdvancedVideoDeviceList.SelectedIndex-1]; 
				}

				// The custom-all brand is stored as m_strXMLALL so later lookups cover every
				// brand.
				if(comboBoxAdvancedVideoBrand.Text == m_strCustomIRType)
					m_strHAVADeviceBrand = m_strXMLALL;
				else
					m_strHAVADeviceBrand = comboBoxAdvancedVideoBrand.Text; 


				if(radioButtonAdvSelectbyModel.Checked)
				{
					if(comboBoxAdvancedVideoModel.SelectedIndex != -1 && comboBoxAdvancedVideoModel.Text!=null)
						m_strSelectedDeviceModel = comboBoxAdvancedVideoModel.Text;

					// Learned devices have no codes to list.
					if(comboBoxAdvancedVideoDeviceList.Text == m_strCustomIRTypeLearned)
						return true;

					AddCodes2(comboBoxAdvancedVideoModel.Text, comboBoxAdvancedVideoBrand.Text, comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoIRCode);
					comboBoxAdvancedVideoIRCode.Focus();
				}
				else	//code selected
				{
					
					// In code mode the model list is emptied, since the code alone identifies the
					// device; the commands are then loaded for the selected code.
					comboBoxAdvancedVideoModel.Items.Clear();			//model is implicit

					AddCodes2(comboBoxAdvancedVideoModel.Text, comboBoxAdvancedVideoBrand.Text, comboBoxAdvancedVideoDeviceList.Text, ref comboBoxAdvancedVideoIRCode);
				
					if((comboBoxAdvancedVideoIRCode.SelectedIndex != -1) && (comboBoxAdvancedVideoIRCode.Text!=null))
						FillAdvancedCommands(comboBoxAdvancedVideoIRCode.Text);
				}
			}
			catch(Exception Ex)
			{
				this.LogTrace(Ex.Message);
				this.LogError(Ex);
			}
				return true;
			
		}

		/// <summary>
		/// After a model change, chooses a code: the saved one rebuilt from type and id when
		/// possible, otherwise the first in the list.
		/// </summary>
		private void comboBoxAdvancedVideoModel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxAdvancedVideoModel.SelectedIndex != -1 )
				FillAdvancedCommands();

			if(comboBoxAdvancedVideoIRCode.SelectedIndex==-1 && comboBoxAdvancedVideoIRCode.Items.Count > 0 && m_iSelectedDeviceId>0)
			{
					string strOut = m_strSelectedDeviceType;
					// Same four-digit padding as the brand handler; the id is known to be above
					// zero from the condition above.
					for(uint k = m_iSelectedDeviceId; k<1000; k = k*10)
						strOut += "0";

					strOut += m_iSelectedDeviceId;
					if(m_bFillData == false)
					{
						if(m_iSelectedDeviceId>0)
						{
							comboBoxAdvancedVideoIRCode.Text = strOut;
							if(comboBoxAdvancedVideoIRCode.Text != strOut)
								comboBoxAdvancedVideoIRCode.SelectedIndex=0;
						}
					}else
						comboBoxAdvancedVideoIRCode.SelectedIndex=0;
			}
			else if(comboBoxAdvancedVideoIRCode.Items.Count > 0)
				comboBoxAdvancedVideoIRCode.SelectedIndex=0;
		}
		#endregion
	}
}
