/*
 * Builds the capture preview through m_Recorder and fills the setup wizard's input, picture and
 * volume controls from what the device reports, using either the basic layout or the advanced
 * layout chosen by m_bAdvancedSettingsBuildGraph. BuildGraph first calls IsVideoStandardDifferent,
 * which opens its own short-lived ConfigHAVASrvClass to compare the decoder's standard with the
 * incoming picture height. Later, once m_arrWDMStandardCodes has been filled, BuildGraph may call
 * SetVideoStandard to point the recorder at the matching tuner standard. SetVideoStandardToHAVA
 * writes one fixed decoder format through the shared m_HAVASrvConfig between InitHAVASrv and
 * UninitHAVASrv. The last three methods each switch the wizard to a page: they reset the controls,
 * set text, buttons, dialog id and m_Setuplocation, and start timerCheckVersion, two of them after
 * launching a background thread kept in m_thdConfiguringHAVA.
 */
using System;
using System.Windows.Forms;



using System.Text;
using System.Threading;

namespace HAVAFullSetup
{
	public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
	{
        /// <summary>
        /// Returns true at once when the recorder is already running, false if any exception
        /// escapes, and true after a full build. Failures reported by individual config calls are
        /// only logged and do not stop the build.
        /// </summary>
        private bool BuildGraph()
        {
            // Every step shares this one try, so the first exception abandons the rest of the
            // build, including the later switch of State to running.
            try
            {
                // State is set to running near the end of a successful build, so this guard turns
                // repeated calls into no-ops while the recorder stays running.
                if (m_Recorder.State == DorviLor.RECMMSTATE.MMSTATE_RUNNING)
                {
                    return true;
                }

                // These are the defaults for the standard check. If IsVideoStandardDifferent
                // returns early or fails, bWrongStandard stays false and no tuner standard change
                // happens later.
                bool bNTSC = true;
                bool bWrongStandard = false;
                // Runs with bSet true before Init, so a mismatched decoder format is rewritten on
                // the device before the graph is built. The outcome is kept for the tuner standard
                // step further down.
                IsVideoStandardDifferent(true, ref bWrongStandard, ref bNTSC);

                GetIRType();
                LoadIRCommandsFiles();
                LoadIRLearningCommandFiles();


                // ModeDefault, RegisterGraph, clock info and DefaultDeviceID are all set before
                // Init.
                m_Recorder.ModeDefault = DorviLor.MMRECMODE.MMRECMODE_PREVIEW;
                
                if (m_bRegisterGraph)
				    m_Recorder.RegisterGraph = m_bRegisterGraph;

				// When m_bSetClock is set, the filter named in m_strFilterName is passed to
				// SetClockInfo. A false return is logged and the build carries on.
				if (m_bSetClock)
				{
                    LogTrace(m_strFilterName);
					if(!m_Recorder.SetClockInfo(true, m_strFilterName))
						LogError("SetClockInfo Failed");
				}
				else
					LogTrace("No need to set clock");

                m_Recorder.DefaultDeviceID = m_strDeviceName;
                // Init receives the preview picture box's window handle converted to an int.
                m_Recorder.Init(this.pictureBoxPreview.Handle.ToInt32());

                m_Recorder.GetVideoProc(m_strDeviceName);

                // Mode is switched to preview after Init. The video window is then given the
                // picture box's full width and height, starting at its top-left corner.
                m_Recorder.Mode = DorviLor.MMRECMODE.MMRECMODE_PREVIEW;

                DorviLor.RECMMWindowRect rect;
                rect.m_lLeft = 0;
                rect.m_lTop = 0;
                rect.m_lWidth = pictureBoxPreview.Width;
                rect.m_lHeight = pictureBoxPreview.Height;
                
                m_Recorder.VideoWindowPosition = rect;

                // The advanced combo box and m_arrVideoSourcesIndex are cleared together because
                // the input loop fills them in step. Item n of the combo box corresponds to device
                // input m_arrVideoSourcesIndex[n].
                comboBoxVideoInputType.Items.Clear();
                m_arrVideoSourcesIndex.Clear();
                
                // Defining HAVA Interface from Recorder
                object objInt = null;
                // FindInterface returns the device object for m_strDeviceName as a plain object,
                // which is handed to InitIRInterface. SetUser and GetTunerItf then follow on the
                // same m_HAVASrvConfig, and each failure is only logged.
                m_Recorder.FindInterface(m_strDeviceName, out objInt);

                if (m_HAVASrvConfig.InitIRInterface(objInt) == false)
                    LogError("InitIRInterface Failed");

				if (m_HAVASrvConfig.SetUser(m_HAVAUser, m_HAVAPassword) == false)
					LogError("SetUser Failed");

				if (m_HAVASrvConfig.GetTunerItf() == false)
					LogError("GetTunerItf Failed");
                
                
            
                // change the availability check of inputs
                radioButtonAVComposite.Visible = false;
                // All radio buttons start from a fixed state: AV composite hidden and disabled,
                // tuner disabled, and the other three enabled. The input loop below then shows,
                // enables and checks the buttons that match inputs the device reports.
                radioButtonAVComposite.Enabled = false;
                radioButtonInternalTuner.Enabled = false;
                radioButtonComposite.Enabled = true;
                radioButtonComponent.Enabled = true;
                radioButtonSVideo.Enabled = true;

                // A value of -1 means there is no tuner mapping, and GetTunerMap overwrites it
                // when a mapping exists. The values 1, 2 and 3 select composite, S-Video and
                // component in both layouts.
                int iInputFromMap = -1;

                uint uiInputIndex = 0;               
                bool bContinue = false;

                
                // uiInputIndex receives the device's currently selected video input. It is
                // compared with each loop index to decide which control starts selected.
                m_Recorder.GetDeviceInput(DorviLor.MMDeviceInputType.MMINPUTTYPE_VIDEO, ref uiInputIndex);
                m_HAVASrvConfig.GetTunerMap(ref iInputFromMap);
                
                // The SCART layout hides S-Video and moves AV composite and component up one slot,
                // from y 97 and 135 to y 59 and 97. The remaining buttons keep the same 38-pixel
                // spacing.
                if (m_bScartVersion == true)
                {
                    radioButtonSVideo.Visible = false;
                    radioButtonAVComposite.SetBounds(66, 59, radioButtonAVComposite.Width, radioButtonAVComposite.Height);
		            radioButtonComponent.SetBounds(66, 97, radioButtonComponent.Width, radioButtonComponent.Height);
                }
                else
                {
                    radioButtonSVideo.Visible = true;
                    radioButtonAVComposite.SetBounds(66, 97, radioButtonAVComposite.Width, radioButtonAVComposite.Height);
		            radioButtonComponent.SetBounds(66, 135, radioButtonComponent.Width, radioButtonComponent.Height);
                }
                

                // Walks every video input by index. That index, converted to a decimal string, is
                // what each radio button stores in its AccessibleDescription.
                uint uiVideoInputCount = m_Recorder.DeviceInputCount(DorviLor.MMDeviceInputType.MMINPUTTYPE_VIDEO);
                LogTrace("Monsoon Recorder - GetHavaInfo2()");

                for (uint uiCount = 0; uiCount < uiVideoInputCount; uiCount++)
                {
                    DorviLor.MMDeviceInputInfo inputInformation = new DorviLor.MMDeviceInputInfo();
                    m_Recorder.DeviceInputGetInfo(DorviLor.MMDeviceInputType.MMINPUTTYPE_VIDEO, uiCount, ref inputInformation);

                    // In the basic layout each input is matched to a radio button by its physical
                    // type and, for cable-tub inputs, also by name.
                    if (m_bAdvancedSettingsBuildGraph == false)
                    {
                        if (inputInformation.m_uiPhysicalType == (int)DorviLor.enumPhysicalType.eCabletubInputs)
                        {
                            // Both m_strCompositeInput followed by "1" and m_strCompositeInput
                            // itself map to the composite button. For example, with a name "X",
                            // inputs "X1" and "X" both land here, and because the loop runs in
                            // ascending order the later input's index is the one kept.
                            if (m_strCompositeInput + 1 == inputInformation.m_szInputName)
                            {
                                radioButtonComposite.AccessibleDescription = Convert.ToString(uiCount);
                                radioButtonComposite.Text = GetLocalizedDeviceInput(m_strCompositeInput);
                            }
                            if (m_strCompositeInput == inputInformation.m_szInputName)
                            {
                                radioButtonComposite.AccessibleDescription = Convert.ToString(uiCount);
                                radioButtonComposite.Text = GetLocalizedDeviceInput(m_strCompositeInput);
                            }
                            // In the SCART version the three SCART names are routed to AV
                            // composite, composite and component. Because of the else-if chain,
                            // only the first matching name applies to a given input.
                            if (m_bScartVersion && (m_strAVCompositeVideoInput == inputInformation.m_szInputName))
                            {
                                radioButtonAVComposite.AccessibleDescription = Convert.ToString(uiCount);
                                radioButtonAVComposite.Text = GetLocalizedDeviceInput(inputInformation.m_szInputName);
                            }
                            else if (m_bScartVersion && m_strScartCompositeInput == inputInformation.m_szInputName)
                            {
                                radioButtonComposite.AccessibleDescription = Convert.ToString(uiCount);
                                radioButtonComposite.Text = GetLocalizedDeviceInput(inputInformation.m_szInputName);
                            }
                            else if (m_bScartVersion && (m_strScartComponentInput == inputInformation.m_szInputName))
                            {
                                radioButtonComponent.AccessibleDescription = Convert.ToString(uiCount);
                                radioButtonComponent.Text = GetLocalizedDeviceInput(inputInformation.m_szInputName);
                            }

                            // An AV composite input hides the tuner button and shows AV composite.
                            // Every other cable-tub input, including one whose name matched
                            // nothing above, makes the composite button visible and enabled.
                            if (m_bScartVersion && (m_strAVCompositeVideoInput == inputInformation.m_szInputName))
                            {
                                radioButtonInternalTuner.Visible = false;
                                radioButtonAVComposite.Visible = true;
                                // A button is checked only when this loop index equals the current
                                // input returned by GetDeviceInput.
                                if (uiInputIndex == uiCount)
                                    radioButtonAVComposite.Checked = true;
                                radioButtonAVComposite.Enabled = true;
                            }
                            else
                            {
                                radioButtonComposite.Visible = true;
                                radioButtonComposite.Enabled = true;
                                if (uiInputIndex == uiCount)
                                    radioButtonComposite.Checked = true;
                            }
                        }
                        else if (m_bScartVersion && (inputInformation.m_uiPhysicalType == (uint)DorviLor.enumPhysicalType.eRGB_InputsType))
                        {
                            if ((m_strScartComponentInput == inputInformation.m_szInputName))
                            {
                                radioButtonComponent.AccessibleDescription = Convert.ToString(uiCount);
                                radioButtonComponent.Text = GetLocalizedDeviceInput(inputInformation.m_szInputName);
                                if (uiInputIndex == uiCount)
                                    radioButtonComponent.Checked = true;
                                radioButtonComponent.Visible = true;
                                radioButtonComponent.Enabled = true;
                            }    
                        }
                        else if (inputInformation.m_uiPhysicalType == (int)DorviLor.enumPhysicalType.ePhysConn_Video_SVideo)
                        {
                            radioButtonSVideo.AccessibleDescription = Convert.ToString(uiCount);
                            radioButtonSVideo.Text = GetLocalizedDeviceInput(inputInformation.m_szInputName);
                            if (uiInputIndex == uiCount)
                                radioButtonSVideo.Checked = true;
                            radioButtonSVideo.Visible = true;
                            radioButtonSVideo.Enabled = true;
                        }
                        else if (inputInformation.m_uiPhysicalType == (uint)DorviLor.enumPhysicalType.ePhysConn_Video_YRYBY)
                        {
                            radioButtonComponent.AccessibleDescription = Convert.ToString(uiCount);
                            radioButtonComponent.Text = GetLocalizedDeviceInput(inputInformation.m_szInputName);
                            if (uiInputIndex == uiCount)
                                radioButtonComponent.Checked = true;
                            radioButtonComponent.Visible = true;
                            radioButtonComponent.Enabled = true;
                        }
                        else if (inputInformation.m_uiPhysicalType == (int)DorviLor.enumPhysicalType.ePhysConn_VideoTuner)
                        {
                            // For a tuner input, a stored tuner map overrides the normal
                            // selection. A map value of 1, 2 or 3 checks composite, S-Video or
                            // component and writes the tuner's own index into that button's
                            // AccessibleDescription. With no map, the tuner button is checked only
                            // if the tuner is the current input.
                            radioButtonInternalTuner.AccessibleDescription = Convert.ToString(uiCount);
                            radioButtonInternalTuner.Text = GetLocalizedDeviceInput(inputInformation.m_szInputName);


                            if (m_HAVASrvConfig.GetTunerMap(ref iInputFromMap) && (iInputFromMap != -1))
                            {
                                if (iInputFromMap == 1)
                                {
                                    radioButtonComposite.AccessibleDescription = Convert.ToString(uiCount);
                                    radioButtonComposite.Checked = true;
                                }

                                else if (iInputFromMap == 2)
                                {
                                    radioButtonSVideo.AccessibleDescription = Convert.ToString(uiCount);
                                    radioButtonSVideo.Checked = true;
                                }
                                else if (iInputFromMap == 3)
                                {
                                    radioButtonComponent.AccessibleDescription = Convert.ToString(uiCount);
                                    radioButtonComponent.Checked = true;
                               }
                            }
                            else
                            {
                                if (uiInputIndex == uiCount)
                                radioButtonInternalTuner.Checked = true;
                            }
                            
                            // The tuner button is enabled only when m_bTunnerAvailable is true,
                            // and in that case it also takes AV composite's place in the layout.
                            radioButtonInternalTuner.Enabled = m_bTunnerAvailable;

                            if (m_bTunnerAvailable)
                            {
                                radioButtonAVComposite.Visible = false;
                                radioButtonInternalTuner.Visible = true;
                                radioButtonInternalTuner.Enabled = true;
                            }
                        }
                    }//if (m_bAdvancedSettingsBuildGraph == false)
                    else
                    {
                        // In the advanced layout every input except "Composite2" and
                        // m_strRGBVideoInput is listed in the combo box. The coaxial RF input is
                        // also left out when no tuner is available.
                        int index = -1;
                        if (("Composite2" != inputInformation.m_szInputName)
                            && (m_strRGBVideoInput != inputInformation.m_szInputName))
                        {

                            if (!m_bTunnerAvailable)
                            {
                                if (m_strCoaxialRFInput == inputInformation.m_szInputName)
                                {
                                    continue;
                                }
                            }
                            // An input named "Composite1" is shown under the localized composite
                            // name instead of its own.
                            if ("Composite1" == inputInformation.m_szInputName)
                                comboBoxVideoInputType.Items.Add(GetLocalizedDeviceInput(m_strCompositeInput));
                            else
                                comboBoxVideoInputType.Items.Add(GetLocalizedDeviceInput(inputInformation.m_szInputName));
                            // This is added in the same step as the combo item, so the two lists
                            // stay index-aligned.
                            m_arrVideoSourcesIndex.Add(uiCount);

                            if (iInputFromMap == 1 &&
                                (m_strCompositeInput == inputInformation.m_szInputName))
                                index = ((int)uiCount);
                            else if (iInputFromMap == 1 && "Composite1" == inputInformation.m_szInputName)
                                index = ((int)uiCount);
                            else if (iInputFromMap == 2 &&
                                (m_strSVideoInput == inputInformation.m_szInputName))
                                index = ((int)uiCount);
                            else if (iInputFromMap == 3 &&
                                (m_strComponentInput == inputInformation.m_szInputName))
                                index = ((int)uiCount);

                            // bContinue records that the device's current input is the coaxial RF
                            // input. It later decides both the source selection and whether the
                            // tuner standard is applied.
                            if (uiInputIndex == uiCount && m_strCoaxialRFInput == inputInformation.m_szInputName)
                                bContinue = true;
                        } 
                        
                       
                    }
                }

                // m_iSelectSourceInput takes the tuner map value when a map exists and the current
                // input is the coaxial RF input; otherwise it takes the current input index. For
                // example, map 2 with RF current gives 2, while map 2 with another input current
                // gives uiInputIndex.
                if (m_bAdvancedSettingsBuildGraph)
                {
                    if ((iInputFromMap != -1) && bContinue)
                    {
                        m_iSelectSourceInput = (uint)iInputFromMap;
                    }
                    else
                        m_iSelectSourceInput = uiInputIndex;

					LogTrace("WDM input Source", Convert.ToString(uiInputIndex));
                }

				// Video Hue
				int iMin = 0, iMax = 0, iDefault = 0, iSteppingDelta = 0;
				// The four picture properties follow one pattern. Each reads the current value,
				// fetches min, max, step and default, replaces a max that is not above min with
				// 10000, and shows the value on a 0 to 255 slider whose AccessibleDescription and
				// AccessibleName keep min and max as strings.
				int iCurrentValue = 0;
                iCurrentValue = m_Recorder.VideoHue;
				LogTrace("GetRangeVideoHue");
				m_Recorder.GetRangeVideoHue(ref iMin, ref iMax, ref iSteppingDelta, ref iDefault);

				// This keeps the span used as a divisor below positive. For example, min 0 and max
				// 0 becomes max 10000.
				if (iMax <= iMin)
					iMax = 10000;

                if (m_bAdvancedSettingsBuildGraph == false)
                {
                    trackBarHue.SetRange(0, 255);
                    trackBarHue.SmallChange = 1;
                    trackBarHue.AccessibleDescription = iMin.ToString();
                    trackBarHue.AccessibleName = iMax.ToString();
                    // The current value is scaled by the span with integer division. For example,
                    // with min 0, max 10000 and current 5000, 255 * 5000 / 10000 gives 127.
                    trackBarHue.Value = (255 * iCurrentValue) / (iMax - iMin);
                    labelHueValue.Text = trackBarHue.Value.ToString();
                }
                else
                {
                    trackBarAdvancedVideoHue.SetRange(0, 255);
                    trackBarAdvancedVideoHue.SmallChange = 1;
                    trackBarAdvancedVideoHue.AccessibleDescription = iMin.ToString();
                    trackBarAdvancedVideoHue.AccessibleName = iMax.ToString();
					LogTrace("Values : Minimum : " + iMin.ToString() + " Maximum : " + iMax.ToString() + "Current : " + iCurrentValue);
                    // This is the same scaling as the basic branch; only the slider and label
                    // differ, and the range is traced first.
                    trackBarAdvancedVideoHue.Value = (255 * iCurrentValue) / (iMax - iMin);
                    labelAdvHueValue.Text = trackBarAdvancedVideoHue.Value.ToString();
                }

				// Video Saturation
				LogTrace("GetRangeVideoSaturation");
                
                Console.WriteLine(iCurrentValue);
				// iDefault still holds the hue default here, so it is saved before the saturation
				// range call overwrites it.
				m_iHAVADefaultHue = iDefault;
                
                // Saturation repeats the hue steps with its own pair of sliders.
                iCurrentValue = m_Recorder.VideoSaturation;
				m_Recorder.GetRangeVideoSaturation(ref iMin, ref iMax, ref iSteppingDelta, ref iDefault);

				if (iMax <= iMin)
					iMax = 10000;

                if (m_bAdvancedSettingsBuildGraph == false)
                {
                    trackBarSaturation.SetRange(0, 255);
                    trackBarSaturation.SmallChange = 1;
                    trackBarSaturation.AccessibleDescription = iMin.ToString();
                    trackBarSaturation.AccessibleName = iMax.ToString();
                    trackBarSaturation.Value = (255 * iCurrentValue) / (iMax - iMin);
                    labelSaturationValue.Text = trackBarSaturation.Value.ToString();
                }
                else
                {
                    trackBarAdvancedVideoSaturation.SetRange(0, 255);
                    trackBarAdvancedVideoSaturation.SmallChange = 1;
                    trackBarAdvancedVideoSaturation.AccessibleDescription = iMin.ToString();
                    trackBarAdvancedVideoSaturation.AccessibleName = iMax.ToString();
					LogTrace("Values : Minimum : " + iMin.ToString() + " Maximum : " + iMax.ToString() + "Current : " + iCurrentValue);
                    trackBarAdvancedVideoSaturation.Value = (255 * iCurrentValue) / (iMax - iMin);
                    labelAdvSaturationValue.Text = trackBarAdvancedVideoSaturation.Value.ToString();
                }

				Console.WriteLine(iCurrentValue);
                // Saved before the brightness range call reuses iDefault.
                m_iHAVADefaultSaturation = iDefault;
                
                // Video Brightness
                iCurrentValue = m_Recorder.VideoBrightness;
				LogTrace("GetRangeVideoBrightness");
                // Brightness repeats the same steps, and the scaled value goes to the brightness
                // slider of the active layout.
                m_Recorder.GetRangeVideoBrightness(ref iMin, ref iMax, ref iSteppingDelta, ref iDefault);
            
                if (iMax <= iMin)
					iMax = 10000;

                if (m_bAdvancedSettingsBuildGraph == false)
                {
                    trackBarBrightness.SetRange(0, 255);
                    trackBarBrightness.SmallChange = 1;

                    trackBarBrightness.AccessibleDescription = iMin.ToString();
                    trackBarBrightness.AccessibleName = iMax.ToString();

                    trackBarBrightness.Value = (255 * iCurrentValue) / (iMax - iMin);
                    labelBrightnessValue.Text = trackBarBrightness.Value.ToString();
                }
                else
                {
                    trackBarAdvancedVideoBrightness.SetRange(0, 255);
                    trackBarAdvancedVideoBrightness.SmallChange = 1;
                    trackBarAdvancedVideoBrightness.AccessibleDescription = iMin.ToString();
                    trackBarAdvancedVideoBrightness.AccessibleName = iMax.ToString();
					LogTrace("Values : Minimum : " + iMin.ToString() + " Maximum : " + iMax.ToString() + "Current : " + iCurrentValue);
                    trackBarAdvancedVideoBrightness.Value = (255 * iCurrentValue) / (iMax - iMin);
                    labelAdvBrightnessValue.Text = trackBarAdvancedVideoBrightness.Value.ToString();
                }
				Console.WriteLine(iCurrentValue);
                m_iHAVADefaultBrightness = iDefault;

                // Video Constrast

                iCurrentValue = m_Recorder.VideoContrast;
				LogTrace("GetRangeVideoContrast");
                // After this call iSteppingDelta holds the contrast step, which the volume sliders
                // below use as their SmallChange.
                m_Recorder.GetRangeVideoContrast(ref iMin, ref iMax, ref iSteppingDelta, ref iDefault);
            
                if (iMax <= iMin)
					iMax = 10000;

                if (m_bAdvancedSettingsBuildGraph == false)
                {
                    trackBarContrast.SetRange(0, 255);
                    trackBarContrast.SmallChange = 1;
                    trackBarContrast.AccessibleDescription = iMin.ToString();
                    trackBarContrast.AccessibleName = iMax.ToString();
                    trackBarContrast.Value = (255 * iCurrentValue) / (iMax - iMin);
                    labelContrastValue.Text = trackBarContrast.Value.ToString();
                }
                else
                {
                    trackBarAdvancedVideoContrast.SetRange(0, 255);
                    trackBarAdvancedVideoContrast.SmallChange = 1;
                    trackBarAdvancedVideoContrast.AccessibleDescription = iMin.ToString();
                    trackBarAdvancedVideoContrast.AccessibleName = iMax.ToString();
					LogTrace("Values : Minimum : " + iMin.ToString() + " Maximum : " + iMax.ToString() + "Current : " + iCurrentValue);
                    trackBarAdvancedVideoContrast.Value = (255 * iCurrentValue) / (iMax - iMin);
                    labelAdvContrastValue.Text = trackBarAdvancedVideoContrast.Value.ToString();
                }
				// Saved last of the four defaults; these fields keep the device defaults for the
				// picture controls.
				m_iHAVADefaultContrast = iDefault;
				Console.WriteLine(iCurrentValue);

				// Audio Volume

				LogTrace("GetVolumeLevel");
                // m_iAudioVolume of -1 means no level is stored, so the device level, capped at
                // iMax, is shown and remembered. Otherwise the stored level is shown and, if it
                // differs from the device level, written back. For example, stored 40 and device
                // 70 sets the slider to 40 and calls SetVolumeLevel(40).
                if (m_bAdvancedSettingsBuildGraph == false)
                {
                    // GetVolumeLevel returns the current level and fills iMin and iMax, replacing
                    // the values left from the picture ranges.
                    iCurrentValue = m_Recorder.GetVolumeLevel(ref iMin, ref iMax);
                    trackBarAudioBalance.SetRange(iMin, iMax);
                    trackBarAudioBalance.SmallChange = iSteppingDelta;
                    // Mute and the input handlers read the other screen's slider too.
                    trackBarVolume.SetRange(iMin, iMax);

					LogTrace("Values : Minimum : " + iMin.ToString() + " Maximum : " + iMax.ToString() + "Current : " + iCurrentValue);
                    if (m_iAudioVolume != -1)
                        trackBarAudioBalance.Value = m_iAudioVolume;
                    else
                    {
                        if (iCurrentValue > iMax)
                            iCurrentValue = iMax;
                        trackBarAudioBalance.Value = iCurrentValue;
                        m_iAudioVolume = iCurrentValue;
                    }

                    // The comparison uses the possibly capped value. For example, with -1 stored,
                    // device level 120 and max 100, both become 100 and nothing is written.
                    if (iCurrentValue != m_iAudioVolume)
                        m_Recorder.SetVolumeLevel(m_iAudioVolume);
                }
                else
                {
                    // The advanced layout shows trackBarVolume and only sets the range of
                    // trackBarAudioBalance. It otherwise follows the basic branch step for step.
                    iCurrentValue = m_Recorder.GetVolumeLevel(ref iMin, ref iMax);
                    trackBarVolume.SetRange(iMin, iMax);
                    trackBarVolume.SmallChange = iSteppingDelta;
                    trackBarAudioBalance.SetRange(iMin, iMax);
                    
                    if (m_iAudioVolume != -1)
                        trackBarVolume.Value = m_iAudioVolume;
                    else
                    {
                        if (iCurrentValue > iMax)
                            iCurrentValue = iMax;

                        trackBarVolume.Value = iCurrentValue;

                        m_iAudioVolume = iCurrentValue;
                    }

                    if (iCurrentValue != m_iAudioVolume)
                        m_Recorder.SetVolumeLevel(m_iAudioVolume);
                }

                DorviLor.MMVideoStandardInfo VSInfo = new DorviLor.MMVideoStandardInfo();

                // Reads the name of the recorder's current standard into m_strHAVAVideoStandard.
                m_Recorder.VideoStandardGetInfo(m_Recorder.CurrentVideoStandard, ref VSInfo);
                m_strHAVAVideoStandard = VSInfo.m_szVideoStdName;

                // With time shifting on, the driver's time-shifter parameter is set to 1, and a
                // failure is only logged.
                if (m_bTimeShifting)
				{
					HAVASrvConfigLib.enmHAVA_DRIVER_PARAM enmParam = HAVASrvConfigLib.enmHAVA_DRIVER_PARAM.enmHAVA_DRIVER_ENABLE_TSHIFTER;
                    int iArgument = 1;

                    // Enabling the driver enabling
                    if (m_HAVASrvConfig.SetDriverParam(enmParam, iArgument) == false)
						LogError("SetDriverParam Failed");
                }

                // Rebuilds two parallel lists, so entry i of the codes and entry i of the names
                // both describe recorder standard index i. SetVideoStandard relies on this to turn
                // a code into a TVStandard index.
                m_arrWDMStandardCodes.Clear();
                m_arrWDMStandardCodeNames.Clear();


                uint uiStdCount = 0;
                m_Recorder.VideoStandardCount(out uiStdCount);

                for (uint uiStdIndex = 0; uiStdIndex < uiStdCount; uiStdIndex++)
                {
                    DorviLor.MMVideoStandardInfo VSStdInfo = new DorviLor.MMVideoStandardInfo();

                    m_Recorder.VideoStandardGetInfo(uiStdIndex, ref VSStdInfo);

                    m_arrWDMStandardCodes.Add(VSStdInfo.m_lVideoStd);
                    m_arrWDMStandardCodeNames.Add(VSStdInfo.m_szVideoStdName);
                } 
                
                // This runs only after the standard list above is filled, because SetVideoStandard
                // looks the code up there. The tuner standard changes only when the tuner is the
                // active source: bContinue in the advanced layout, or the checked tuner button in
                // the basic one.
                if (bWrongStandard)
                {
                    bool bForTuner = false;
                    if (m_bAdvancedSettingsBuildGraph)
                        bForTuner = bContinue;
                    else if (radioButtonInternalTuner.Checked)
                        bForTuner = true;
                    
                    // Passing bSet false makes SetVideoStandard take NTSC or not from bNTSC
                    // instead of reading the input format again.
                    if (bForTuner)
                        SetVideoStandard(false, true, bNTSC);
                }

                // The IR learning tab is filled only for the advanced layout.
                if (m_bAdvancedSettingsBuildGraph)
                    FillIRLearningTab();

                // Marks the graph as running, so from here on BuildGraph returns early. The
                // country lists are filled after this point, so an exception there returns false
                // with the running state already set.
                m_Recorder.State = DorviLor.RECMMSTATE.MMSTATE_RUNNING;

                // Country names and codes go into two index-aligned lists, one entry per index up
                // to CountryCount. m_CountryCodes is sized to the same count.
                m_strCountriesCode.Clear();
                m_arrCountryCodes.Clear();
                int iCodeCount = m_Recorder.CountryCount();
                m_CountryCodes = new uint[iCodeCount];

                for (uint uiCodeIndex = 0; uiCodeIndex < iCodeCount; uiCodeIndex++)
                {
                    // The fields are preset so each index adds defined values even if CountryInfo
                    // fills nothing in.
                    DorviLor.MMTVContryInfo TVCorInfo = new DorviLor.MMTVContryInfo();
                    TVCorInfo.m_szCountryName = "";
                    TVCorInfo.m_ulCountryCode = 0;
                    
                    m_Recorder.CountryInfo(uiCodeIndex, ref TVCorInfo);

                    m_strCountriesCode.Add(TVCorInfo.m_szCountryName);
                    m_arrCountryCodes.Add(TVCorInfo.m_ulCountryCode);
                }

            }//try
            catch (Exception ex)
            {
                // Any exception is logged twice, as a message trace and as a full error, and the
                // build is reported as failed.
                LogTrace(ex.Message);
                LogError(ex);
                return false;
            }

            return true;
        }//BuildGraph()

        /// <summary>
        /// With bSet true, reads the height of input 0 and writes PAL_B to the decoder for 576
        /// lines or NTSC_M for 480 lines; any other height leaves the decoder unchanged and counts
        /// as NTSC. With bForTuner true, the chosen standard becomes the recorder's TVStandard; it
        /// comes from that height, or from bTVNTSC when bSet is false. Always returns true, and
        /// exceptions are only logged.
        /// </summary>
        private bool SetVideoStandard(bool bSet, bool bForTuner, bool bTVNTSC)
        {
            try
            {
                bool bNTSCHAVA = true;
                if (bSet)
                {
                    HAVASrvConfigLib.tag_tv_format vidInfo = new HAVASrvConfigLib.tag_tv_format();
                    if (m_HAVASrvConfig.GetInputVideoFormat(0, ref vidInfo))
                    {
                        if (vidInfo.vSize == 576)
                        {
                            bNTSCHAVA = false;
                            if (!m_HAVASrvConfig.SetIAMAnalogVideoDecoderTVFormat((int)HAVASrvConfigLib.enumAnalogVideoStandard.eHAVA_SetIAMAnalogVideoDecoderTVFormat_PAL_B))
                                LogErrorTrace("Error Setting SetIAMAnalogVideoDecoderTVFormat");
                        }
                        else if (vidInfo.vSize == 480)
                        {
                            if (!m_HAVASrvConfig.SetIAMAnalogVideoDecoderTVFormat((int)HAVASrvConfigLib.enumAnalogVideoStandard.eHAVA_SetIAMAnalogVideoDecoderTVFormat_AnalogVideo_NTSC_M))
                                LogErrorTrace("Error Setting SetIAMAnalogVideoDecoderTVFormat");
                        }
                    }
                    else
                        LogErrorTrace("GetInputVideoFormat failed");
                }
                if (bForTuner)
                {
                    // iInputStd is 0 for NTSC and 1 otherwise. GetRecorderStandard turns it into a
                    // recorder code in iOutputStd.
                    int iInputStd = 0;
                    int iOutputStd = 0;
                    if (!bSet)
                    {
                        if (bTVNTSC)
                            iInputStd = 0;
                        else
                            iInputStd = 1;
                    }
                    else
                    {
                        if (bNTSCHAVA)
                            iInputStd = 0;
                        else
                            iInputStd = 1;
                    }
                    GetRecorderStandard(iInputStd, ref iOutputStd);

                    // The code's position in m_arrWDMStandardCodes is the index given to
                    // TVStandard, so that list must already be filled. IndexOf gives -1 when the
                    // code is not in the list.
                    int iPos = m_arrWDMStandardCodes.IndexOf(iOutputStd);
                    m_Recorder.TVStandard = Convert.ToInt16(iPos);
                }
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

        /// <summary>
        /// Uses its own ConfigHAVASrvClass, opened with m_HAVADefaultPassword and separate from
        /// m_HAVASrvConfig. Returns false only if Init2 or reading the decoder format fails, and
        /// true otherwise. bDifferent tells whether the decoder's standard disagrees with the input
        /// height; when bSet is true and they differ, the decoder is rewritten to match.
        /// </summary>
        private bool IsVideoStandardDifferent(bool bSet, ref bool bDifferent, ref bool bResultNTSC)
        {
            try
            {
                // An input height other than 576 or 480 keeps this default and is treated as NTSC.
                bool bNTSCHAVA = true;
                bool bRetVal = false;
                HAVASrvConfigLib.ConfigHAVASrvClass m_HAVASrvConfigLocal = new HAVASrvConfigLib.ConfigHAVASrvClass();
                if (!m_HAVASrvConfigLocal.Init2(m_strDeviceName, m_HAVAUser, m_HAVADefaultPassword))
                {
                    LogErrorTrace("Init of HAVASrvConfigLib failed");
                    return false;
                }
                

                int iVidStd = 0;
                if (!m_HAVASrvConfigLocal.GetIAMAnalogVideoDecoderTVFormat(ref iVidStd))
                {
                    LogErrorTrace("Error Setting SetIAMAnalogVideoDecoderTVFormat");
                    return false;
                }

                HAVASrvConfigLib.tag_tv_format vidInfo = new HAVASrvConfigLib.tag_tv_format();
                if (m_HAVASrvConfigLocal.GetInputVideoFormat(0, ref vidInfo))
                {
                    LogTrace("GetInputVideoFormat : ", vidInfo.vSize.ToString() + "  HAVA Format : " + iVidStd.ToString());
                    // A height of 0 is reported as no difference and returns straight away,
                    // leaving bResultNTSC untouched.
                    if (vidInfo.vSize == 0)
                    {
                        bDifferent = false;
                        return true;
                    }
                    if (vidInfo.vSize == 576)
                        bNTSCHAVA = false;
                    else if (vidInfo.vSize == 480)
                        bNTSCHAVA = true;
               
                    bool bNTSC = false;
                    // The decoder format read above is compared with the NTSC flag derived from
                    // the height.
                    bRetVal = IsDifferentVideoStandard(bNTSCHAVA, iVidStd, ref bNTSC);
                    bDifferent = bRetVal;
                    LogTrace("Different : ", bDifferent.ToString() + "  SetNTSC : " + bNTSC.ToString());
                    // bResultNTSC is written only here. For example, height 576 with decoder
                    // format 0x00000001 puts a non-NTSC input against an NTSC-group format, so the
                    // decoder is set to PAL_B and bResultNTSC becomes false.
                    if (bRetVal && bSet)
                    {
                        bResultNTSC = true;
                        int iStd = (int)HAVASrvConfigLib.enumAnalogVideoStandard.eHAVA_SetIAMAnalogVideoDecoderTVFormat_AnalogVideo_NTSC_M;
                        if (!bNTSC)
                        {
                            iStd = (int)HAVASrvConfigLib.enumAnalogVideoStandard.eHAVA_SetIAMAnalogVideoDecoderTVFormat_PAL_B;
                            bResultNTSC = false;
                        }

                        LogTrace("SetIAMAnalogVideoDecoderTVFormat : " + iStd.ToString());
                        if (!m_HAVASrvConfigLocal.SetIAMAnalogVideoDecoderTVFormat(iStd))
                            LogErrorTrace("Error Setting SetIAMAnalogVideoDecoderTVFormat");
                    }
                        
                    
                }
                // Releases the local configuration object on the normal path.
                m_HAVASrvConfigLocal.UnInit();
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }

            return true;
        }

        /// <summary>
        /// Classifies iFormat as NTSC-group or not, compares that with bNTSC from the input height,
        /// and returns false when they agree. When they differ, bSetNTSC is set to bNTSC, the
        /// input's side, and true is returned. An exception is logged and also ends in true, with
        /// bSetNTSC unchanged.
        /// </summary>
        private bool IsDifferentVideoStandard(bool bNTSC, int iFormat, ref bool bSetNTSC)
        {
            try
            {
                bool bNTSCFormat = true;
                // Only 0x00000001, 0x00000002 and 0x00000004 are listed as NTSC-group. Every other
                // listed value, including the AnalogVideo_None member, is not, and any unlisted
                // value falls to the default and counts as NTSC-group.
                switch (iFormat)
                {
                    case 0x00000001:
                        bNTSCFormat = true;
                        break;
                    case 0x00000002:
                        bNTSCFormat = true;
                        break;
                    case 0x00000004:
                        bNTSCFormat = true;
                        break;
                    case 0x00000010:
                        bNTSCFormat = false;
                        break;
                    case 0x00000040:
                        bNTSCFormat = false;
                        break;
                    case 0x00000020:
                        bNTSCFormat = false;
                        break;
                    case 0x00040000:
                        bNTSCFormat = false;
                        break;
                    case 0x00000100:
                        bNTSCFormat = false;
                        break;
                    case (int)HAVASrvConfigLib.enumAnalogVideoStandard.eHAVA_SetIAMAnalogVideoDecoderTVFormat_AnalogVideo_None:
                        bNTSCFormat = false;
                        break;
                    case 0x00000200:
                        bNTSCFormat = false;
                        break;
                    case 0x00000400:
                        bNTSCFormat = false;
                        break;
                    case 0x00000800:
                        bNTSCFormat = false;
                        break;
                    case 0x00000080:
                        bNTSCFormat = false;
                        break;
                    case 0x00001000:
                        bNTSCFormat = false;
                        break;
                    case 0x00002000:
                        bNTSCFormat = false;
                        break;
                    case 0x00004000:
                        bNTSCFormat = false;
                        break;
                    case 0x00008000:
                        bNTSCFormat = false;
                        break;
                    case 0x00010000:
                        bNTSCFormat = false;
                        break;
                    case 0x00020000:
                        bNTSCFormat = false;
                        break;
                    case 0x00080000:
                        bNTSCFormat = false;
                        break;

                    default:
                        bNTSCFormat = true;
                        break;
                }//switch
                // Equal classifications mean no change is needed, so bSetNTSC is left as the
                // caller set it.
                if (bNTSCFormat == bNTSC)
                    return false;
                bSetNTSC = bNTSC;
            }
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }

        /// <summary>
        /// Opens m_HAVASrvConfig through InitHAVASrv, writes NTSC_M to the decoder and closes it
        /// again with UninitHAVASrv. If InitHAVASrv does not return true, nothing is written.
        /// Always returns true.
        /// </summary>
        private bool SetVideoStandardToHAVA()
        {
            try
            {
                
                if (InitHAVASrv(false, "", "") == true)
			    {
                    if (!m_HAVASrvConfig.SetIAMAnalogVideoDecoderTVFormat((int)HAVASrvConfigLib.enumAnalogVideoStandard.eHAVA_SetIAMAnalogVideoDecoderTVFormat_AnalogVideo_NTSC_M))
                        LogErrorTrace("Error Setting SetIAMAnalogVideoDecoderTVFormat");
                    UninitHAVASrv();
                }

            }//try
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }

        /// <summary>
        /// Shows the connection-lost page. InitializeControls resets the form first, then the
        /// resource strings, buttons, dialog id and m_Setuplocation are set and timerCheckVersion
        /// is started. Always returns true, and exceptions are only logged.
        /// </summary>
        private bool ConnectionLostToHAVA()
        {
            try
            {
                //Initialize Controls
                InitializeControls();

                labelTitle.Text = ResourceReader.GetString("str_322");
                labelMessage.Text = ResourceReader.GetString("str_323");
                // All five navigation buttons are made visible, and only Exit is explicitly
                // enabled here.
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonExit.Enabled = true;

                SetDialogID(87);
                // m_Setuplocation records which page is showing.
                m_Setuplocation = SetupLocation.ConnectionLostToHAVA;
                timerCheckVersion.Start();
            }//try
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }

        /// <summary>
        /// Shows the network test page and sets its help topic. It then runs ThreadConfiguringHAVA
        /// on a background thread so the work happens off the UI thread, and a background thread
        /// does not keep the process alive once the form closes.
        /// </summary>
        private bool TestWIFiNetwork()
        {
            try
            {
                //Initialize Controls
                InitializeControls();


                labelTitle.Text = ResourceReader.GetString("str_326");
                labelMessage.Text = ResourceReader.GetString("str_327");
                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonExit.Enabled = true;

                // Exit receives focus, so pressing Enter on this page activates it.
                buttonExit.Focus();

                // This page shares its dialog id with the manual-connection page.
                SetDialogID(86);
                m_Setuplocation = SetupLocation.enmTestWIFiNetwork;

                // helpProvider1 opens the topic testwifi.htm when help is requested on this form.
                this.helpProvider1.SetHelpKeyword(this, "testwifi.htm");
                this.helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);

                // m_thdConfiguringHAVA is replaced by a new thread on each call. The timer is
                // started only after that thread has been launched.
                m_thdConfiguringHAVA = new Thread(new ThreadStart(ThreadConfiguringHAVA));
                m_thdConfiguringHAVA.IsBackground = true;
                m_thdConfiguringHAVA.Start();
                timerCheckVersion.Start();
            }//try
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }

        /// <summary>
        /// Shows the manual-connection page and names the target device from
        /// m_ConfigureHAVADevice.HAVAName in the message. ThreadManuallyConfiguringHAVA runs on a
        /// background thread stored in m_thdConfiguringHAVA, and timerCheckVersion starts after it.
        /// </summary>
        private bool ManuallyConnectSendHAVASettings()
        {
            try
            {
                //Initialize Controls
                InitializeControls();


                labelTitle.Text = ResourceReader.GetString("str_329");
                // The message is the resource text, a space, the device name and a trailing "
                // ...".
                labelMessage.Text = ResourceReader.GetString("str_330") + " " + m_ConfigureHAVADevice.HAVAName + " ...";

                buttonNext.Visible = true;
                buttonExit.Visible = true;
                buttonBack.Visible = true;
                buttonSkip.Visible = true;
                buttonRetry.Visible = true;
                buttonExit.Enabled = true;

                buttonExit.Focus();

                SetDialogID(86);
                // The manual-connection location is recorded so later handlers can tell which page
                // is active.
                m_Setuplocation = SetupLocation.enmConnectManuallyToHAVASSID;

                m_thdConfiguringHAVA = new Thread(new ThreadStart(ThreadManuallyConfiguringHAVA));
                m_thdConfiguringHAVA.IsBackground = true;
                m_thdConfiguringHAVA.Start();
                timerCheckVersion.Start();
            }//try
            catch (Exception ex)
            {
                LogTrace(ex.Message);
                LogError(ex);
            }
            return true;
        }//

    }
}
