// Stand-in for the COM class DorviLor.CPelsalixRecorderClass (video capture, picture, sound and
// TV tuner of the box, declared in DorviLor/src/DorviLorImp.Coclass.cs, left out of the
// build: no COM here). Only the members the program calls, with the declared signatures, plus
// the properties the program uses that the interop class lacks. Inputs, picture, sound and tuner
// are those of the one simulated box, HAVAStubs.SimulatedBox; the graph state is per instance.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Box = HAVAStubs.SimulatedBox;

namespace DorviLor
{
    public class CPelsalixRecorderClass
    {
        public const short EventVideoPresent = 9;       // data: true when the input carries a signal
        public const short EventChannelFound = 1;       // tuner event, data: the channel
        public const short EventSurfDone = 2;           // tuner event, data: how many channels were found

        bool m_bInit;
        RECMMSTATE m_State = RECMMSTATE.RECMM_STOP;

        public event _IPelsalixRecorderEvents_OnRecorderEventEventHandler OnRecorderEvent;
        public event IPelsalixTVTunerEvent_OnTVTunerEventEventHandler OnTVTunerEvent;

        public MMRECMODE ModeDefault { get; set; }
        public MMRECMODE Mode { get; set; }
        public string DefaultDeviceID { get; set; }
        public bool RegisterGraph { get; set; }
        public RECMMWindowRect VideoWindowPosition { get; set; }

        public RECMMSTATE State
        {
            get { return m_State; }
            set
            {
                if (!m_bInit && value != RECMMSTATE.RECMM_STOP)
                    throw new COMException("The recorder is not initialised", unchecked((int)0x8004020B));
                m_State = value;
            }
        }

        static void Fail(string text)
        {
            throw new COMException(text, unchecked((int)0x80070057));
        }

        public virtual void SetInstallFolderPath([In] string szInstallFolderPath)
        {
            // the simulated recorder loads nothing from the install folder
        }

        public virtual void Init([In] int lVdWindow)
        {
            if (!Box.Up || DefaultDeviceID != Box.DeviceName)
                throw new COMException("Capture device not found: " + DefaultDeviceID, unchecked((int)0x80070002));
            m_bInit = true;
            m_State = RECMMSTATE.RECMM_STOP;
            Mode = ModeDefault;
        }

        public virtual void Uninit()
        {
            m_bInit = false;
            m_State = RECMMSTATE.RECMM_STOP;
        }

        public virtual bool GetVideoProc([In] string bstrFilterName)
        {
            return m_bInit && bstrFilterName == Box.DeviceName;
        }

        public virtual bool SetClockInfo([In] bool varbEnableClock, [In] string szClockProviderName)
        {
            // the simulated graph has no clock to choose
            return true;
        }

        /// <summary>For the box's device name: the object to hand to ConfigHAVASrvClass.InitIRInterface.</summary>
        public virtual void FindInterface([In] string szObjectName, out object pIUnkonwObject)
        {
            pIUnkonwObject = m_bInit && szObjectName == Box.DeviceName ? this : null;
        }

        // ---- inputs ----

        public virtual uint DeviceInputCount([In] MMDeviceInputType DevInputType)
        {
            return (uint)Box.Inputs.Count;
        }

        public virtual void DeviceInputGetInfo([In] MMDeviceInputType DevInputType, [In] uint ulDevInputIndex, [In, Out] ref MMDeviceInputInfo pMMDevInputInfo)
        {
            if (ulDevInputIndex >= Box.Inputs.Count)
                Fail("No input " + ulDevInputIndex);
            pMMDevInputInfo.m_szInputName = Box.Inputs[(int)ulDevInputIndex].Name;
            pMMDevInputInfo.m_uiInputIndex = ulDevInputIndex;
            pMMDevInputInfo.m_uiPhysicalType = Box.Inputs[(int)ulDevInputIndex].PhysicalType;
            pMMDevInputInfo.m_uiRelativeID = ulDevInputIndex;
        }

        public virtual void GetDeviceInput([In] MMDeviceInputType DevInputType, [In, Out] ref uint pulDevInputIndex)
        {
            pulDevInputIndex = (uint)Box.CurrentInput;
        }

        /// <summary>Selects the input and raises OnRecorderEvent(9, signal present).</summary>
        public virtual void SetDeviceInput([In] MMDeviceInputType DevInputType, [In] uint ulDevInputIndex)
        {
            if (ulDevInputIndex >= Box.Inputs.Count)
                Fail("No input " + ulDevInputIndex);
            Box.CurrentInput = (int)ulDevInputIndex;
            bool bSignal = Box.SignalInputs.Contains(Box.Inputs[(int)ulDevInputIndex].Name);
            _IPelsalixRecorderEvents_OnRecorderEventEventHandler h = OnRecorderEvent;
            if (h != null)
                h(EventVideoPresent, bSignal);
        }

        // ---- picture and sound ----

        static int Clamp(int[] range, int value)
        {
            return Math.Max(range[0], Math.Min(range[1], value));
        }

        static bool Range(int[] range, ref int iMinValue, ref int iMaxValue, ref int iSteppingDelta, ref int iDefaultValue)
        {
            iMinValue = range[0];
            iMaxValue = range[1];
            iSteppingDelta = 1;
            iDefaultValue = range[2];
            return true;
        }

        public virtual bool GetRangeVideoSaturation([In, Out] ref int iMinValue, [In, Out] ref int iMaxValue, [In, Out] ref int iSteppingDelta, [In, Out] ref int iDefaultValue)
        {
            return Range(Box.SaturationRange, ref iMinValue, ref iMaxValue, ref iSteppingDelta, ref iDefaultValue);
        }

        public virtual bool GetRangeVideoHue([In, Out] ref int iMinValue, [In, Out] ref int iMaxValue, [In, Out] ref int iSteppingDelta, [In, Out] ref int iDefaultValue)
        {
            return Range(Box.HueRange, ref iMinValue, ref iMaxValue, ref iSteppingDelta, ref iDefaultValue);
        }

        public virtual bool GetRangeVideoBrightness([In, Out] ref int iMinValue, [In, Out] ref int iMaxValue, [In, Out] ref int iSteppingDelta, [In, Out] ref int iDefaultValue)
        {
            return Range(Box.BrightnessRange, ref iMinValue, ref iMaxValue, ref iSteppingDelta, ref iDefaultValue);
        }

        public virtual bool GetRangeVideoContrast([In, Out] ref int iMinValue, [In, Out] ref int iMaxValue, [In, Out] ref int iSteppingDelta, [In, Out] ref int iDefaultValue)
        {
            return Range(Box.ContrastRange, ref iMinValue, ref iMaxValue, ref iSteppingDelta, ref iDefaultValue);
        }

        public int VideoHue { get { return Box.Hue; } set { Box.Hue = Clamp(Box.HueRange, value); } }
        public int VideoSaturation { get { return Box.Saturation; } set { Box.Saturation = Clamp(Box.SaturationRange, value); } }
        public int VideoBrightness { get { return Box.Brightness; } set { Box.Brightness = Clamp(Box.BrightnessRange, value); } }
        public int VideoContrast { get { return Box.Contrast; } set { Box.Contrast = Clamp(Box.ContrastRange, value); } }

        public virtual void SetVolumeLevel([In] int lVolLevel)
        {
            Box.Volume = Math.Max(Box.VolumeRange[0], Math.Min(Box.VolumeRange[1], lVolLevel));
        }

        public virtual int GetVolumeLevel([In, Out] ref int plVolRangeMin, [In, Out] ref int plVolRangeMax)
        {
            plVolRangeMin = Box.VolumeRange[0];
            plVolRangeMax = Box.VolumeRange[1];
            return Box.Volume;
        }

        // ---- video standards ----

        public virtual void VideoStandardCount(out uint pulVdoStdCount)
        {
            pulVdoStdCount = (uint)Box.VideoStandards.Count;
        }

        public virtual void VideoStandardGetInfo([In] uint ulVdoStdInfoIndex, [In, Out] ref MMVideoStandardInfo pMMVideoStandardInfo)
        {
            if (ulVdoStdInfoIndex >= Box.VideoStandards.Count)
                Fail("No video standard " + ulVdoStdInfoIndex);
            KeyValuePair<string, int> s = Box.VideoStandards[(int)ulVdoStdInfoIndex];
            pMMVideoStandardInfo.m_szVideoStdName = s.Key;
            pMMVideoStandardInfo.m_lVideoStd = s.Value;
            pMMVideoStandardInfo.m_VdoSys = s.Key.StartsWith("NTSC") ? _enumMMVideoSystem.VideoSys_Ntsc
                : (s.Key.StartsWith("PAL") ? _enumMMVideoSystem.VideoSys_Pal
                : (s.Key.StartsWith("SECAM") ? _enumMMVideoSystem.VideoSys_Secam : _enumMMVideoSystem.VideoSys_Unknown));
        }

        /// <summary>Index of the decoder's format in the video standard list.</summary>
        public uint CurrentVideoStandard
        {
            get
            {
                for (int i = 0; i < Box.VideoStandards.Count; i++)
                    if (Box.VideoStandards[i].Value == Box.DecoderFormat)
                        return (uint)i;
                return 0;
            }
        }

        /// <summary>The TV standard as an index into the video standard list.</summary>
        public short TVStandard
        {
            get { return (short)CurrentVideoStandard; }
            set
            {
                if (value < 0 || value >= Box.VideoStandards.Count)
                    Fail("No video standard " + value);
                Box.DecoderFormat = Box.VideoStandards[value].Value;
                Box.TunerStandard = (uint)Box.DecoderFormat;
            }
        }

        // ---- tuner ----

        public virtual int CountryCount()
        {
            return Box.Countries.Count;
        }

        public virtual void CountryInfo([In] uint ulCountryIndex, [In, Out] ref MMTVContryInfo pMMTVCountryInfo)
        {
            if (ulCountryIndex >= Box.Countries.Count)
                Fail("No country " + ulCountryIndex);
            pMMTVCountryInfo.m_szCountryName = Box.Countries[(int)ulCountryIndex].Key;
            pMMTVCountryInfo.m_ulCountryCode = (uint)Box.Countries[(int)ulCountryIndex].Value;
        }

        public MMTVMODE TVMode
        {
            get { return Box.TunerSource == 1 ? MMTVMODE.MMTV_CABLE : MMTVMODE.MMTV_ANTENNA; }
            set { Box.SwitchTable(Box.TunerCountry, value == MMTVMODE.MMTV_CABLE ? 1 : 0); }
        }

        public uint CountryCode
        {
            get { return (uint)Box.TunerCountry; }
            set { Box.SwitchTable((int)value, Box.TunerSource); }
        }

        public int CountryIndex
        {
            get
            {
                for (int i = 0; i < Box.Countries.Count; i++)
                    if (Box.Countries[i].Value == Box.TunerCountry)
                        return i;
                return -1;
            }
            set
            {
                if (value < 0 || value >= Box.Countries.Count)
                    Fail("No country " + value);
                Box.SwitchTable(Box.Countries[value].Value, Box.TunerSource);
            }
        }

        public int Channel
        {
            get { return Box.TVChannel; }
            set
            {
                if (!Box.HasTuner || !Box.ValidChannel(value))
                    Fail("No channel " + value);
                Box.TVChannel = value;
            }
        }

        /// <summary>Surfs the current table (TVMode, CountryCode): OnTVTunerEvent(1, channel) for each station found, then (2, count).</summary>
        public virtual void BeginChnSurff()
        {
            if (!Box.HasTuner)
                Fail("No tuner");
            int count = Box.Scan(0, 0, delegate (int channel, int freq, int endFreq, bool found)
            {
                IPelsalixTVTunerEvent_OnTVTunerEventEventHandler h = OnTVTunerEvent;
                if (found && h != null)
                    h(EventChannelFound, channel);
                return false;
            });
            IPelsalixTVTunerEvent_OnTVTunerEventEventHandler done = OnTVTunerEvent;
            if (done != null)
                done(EventSurfDone, count);
        }
    }
}
