using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace HAVAFullSetup.Utils
{
	/// <summary>
	/// This class contains common string handling functions relevent for GUI based applications. 
	/// </summary>
	public class StringUtils
	{
		[DllImport("gdi32.dll")]
		public static extern int GetTextExtentPoint32(IntPtr hdc, string text, int textLength, ref SIZE size);

		[DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
		public static extern int GetCharABCWidths(IntPtr hdc, uint uFirstChar, uint uLastChar, ref ABC abc);

		[DllImport("gdi32.dll")]
		public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

		[DllImport("gdi32.dll")]
		private static extern bool DeleteObject(IntPtr hObject);

		/// <summary>
		/// Per-character widths: abcA is the gap before the glyph, abcB the inked width, abcC the
		/// gap after; A and C may be negative when the glyph overhangs.
		/// </summary>
		public struct ABC
		{
			public int abcA;
			public uint abcB;
			public int abcC;
		}

		public struct SIZE 
		{
			public int cx;
			public int cy;
		}
		/// <summary>
		/// This function measures the total width of a character that would be displayed with given Graphics object and the Font. <br/>		
		/// </summary>
		/// <param name="graphics">The graphics to user for measurement</param>
		/// <param name="ch">The character to measure</param>
		/// <param name="font">The font to use for measurement</param>
		/// <returns>The total width of the character considering ABC structure for its size</returns>
		public static ABC MeasureDisplayCharWidth(Graphics graphics, char ch, Font font) 
		{ 
			// A null character returns all-zero widths without taking the DC.
			if(ch == '\0')
				return new ABC();
			
			// The character to measure
			char c = ch;
			
			// Retrieves a device-context (DC) handle
			IntPtr hdc = graphics.GetHdc(); 
			
			// The font must be selected into the DC before measuring; the previous object is kept
			// so it can be selected back afterwards.
			IntPtr hFontPrev = SelectObject(hdc, font.ToHfont()); 

			ABC abcSize = new ABC();
			
			//Platform Invoke call...
			GetCharABCWidths(hdc, (uint)c, (uint)c, ref abcSize);
			
			// Put the previous object back before ReleaseHdc so the Graphics gets its DC back as
			// it was.
			DeleteObject(SelectObject(hdc, hFontPrev));
			
			// Releases the device handle
			graphics.ReleaseHdc(hdc); 

			return abcSize;
		}

		/// <summary>
		/// This function measures the total width and height of a string when its displayed with a given Graphics object and the Font.
		/// This method takes into account the ABC structure for each character of the string being measured. <br/>		
		/// </summary>
		/// <param name="graphics">The graphics to use for measurement</param>
		/// <param name="str">The string which will be displayed on the graphics</param>
		/// <param name="font">The font to use for measurement</param>
		/// <returns>Size struct holding the width and height of the string</returns>
		public static Size MeasureDisplayStringWithABC(Graphics graphics, string str, Font font) 
		{ 
			// string structure that will contain height and width of measured string.
			SIZE size = new SIZE();
			int strWidth=0, strHeight=0;

			// An empty string returns 0x0 without taking the DC.
			if(str == string.Empty)
				return new Size(strWidth, strHeight);
			
			string text = str;
				
			size.cx = 0;
			// Height is fixed at 16 and never measured, so any non-empty string reports a height
			// of 16 whatever the font.
			size.cy = 16;
			
			// Retrieves a device-context (DC) handle
			IntPtr hdc = graphics.GetHdc(); 
			
			// Selects current Font into HDC
			IntPtr hFontPrev = SelectObject(hdc, font.ToHfont());
			for(int i =0; i<text.Length; i++)
			{
				ABC abcSize = new ABC();
			
				//Platform Invoke call...
				GetCharABCWidths(hdc, text[i], text[i], ref abcSize);
			
				// if some of the values are negative, effect them into calculation
				if(abcSize.abcA<0)
					abcSize.abcA *= -1;
				if(abcSize.abcC<0)
					abcSize.abcC *= -1;

				// Negative A and C (overhangs) are flipped positive above, so they add to the
				// width instead of shrinking it; e.g. A=-1, B=7, C=2 counts as 1+7+2=10.
				size.cx += (int)(abcSize.abcA + abcSize.abcB + abcSize.abcC);
			}

			//Resumes HDC with default Font
			DeleteObject(SelectObject(hdc, hFontPrev));
			
			// Releases the device handle
			graphics.ReleaseHdc(hdc); 
			
			if(size.cx > strWidth)
				strWidth= size.cx;
			
			strHeight+=size.cy;

			//return new size according to our formula...
			return new Size(strWidth, strHeight);
		}

		/// <summary>
		/// This function measures the total width and height of a string when its displayed with a given Graphics object and the Font. <br/>		
		/// </summary>
		/// <param name="graphics">The graphics to use for measurement</param>
		/// <param name="str">The string which will be displayed on the graphics</param>
		/// <param name="font">The font to use for measurement</param>
		/// <returns>Size struct holding the width and height of the string</returns>
		public static Size MeasureDisplayString(Graphics graphics, string str, Font font) 
		{ 
			// string structure that will contain height and width of measured string.
			SIZE size = new SIZE();
			int strWidth=0, strHeight=0;
			
			if(str == string.Empty)
				return new Size(strWidth, strHeight);
			
			string text = str;
				
			size.cx = 0;
			size.cy = 0;
			
			// Retrieves a device-context (DC) handle
			IntPtr hdc = graphics.GetHdc(); 
			
			// Selects current Font into HDC
			IntPtr hFontPrev = SelectObject(hdc, font.ToHfont());

			// Measures the whole string as one run, so unlike the ABC version the overhangs of
			// single characters are not added.
			GetTextExtentPoint32(hdc, text, text.Length, ref size);

			//Resumes HDC with default Font
			DeleteObject(SelectObject(hdc, hFontPrev));
			
			// Releases the device handle
			graphics.ReleaseHdc(hdc); 
			
			if(size.cx > strWidth)
				strWidth= size.cx;
			
			strHeight+=size.cy;

			return new Size(strWidth, strHeight);
		}

		// Logs a trace message
		// Always returns true
		static bool LogTrace(string strErrorDesc)
		{
			string strTraceMess = "Debug MakeSubstringBold : " + strErrorDesc;

			System.Diagnostics.Trace.WriteLine(strTraceMess);
			
			return true;
		}

		/// <summary>
		/// This function will bold part of a given label text.<br/>
		/// How to use:
		///		First create as many new labels as are how many parts of the given text you'd to bold.<br/>
		///		Second, you must define a string that will be marked to become bold. You defines start position of it and length.<br/> PS: Function can find position alone.
		///		Third, call the function.<br/>
		///		
		///		PS: Don't forget set on false all relevent properties for _labelBold. For properties that I know, they are: .Visible, .AutoSize...<br/>
		///		PS: Make sure that you have text param in label and don't use character for endig line (\n)
		///		
		/// </summary>
		/// <param name="label">The original label</param>
		/// <param name="labelBold">The relevent bold label</param>
		/// <param name="SubsString">The string text we want to bold</param>
		/********* IMPORTANT ********

		USE ONLY DEFAULT FONT FOR DISPLAY FROM CONTROL PANEL !!!

		********* IMPORTANT ********/

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
			public class LOGFONT
		{
			public int lfHeight = 0;
			public int lfWidth = 0;
			public int lfEscapement = 0;
			public int lfOrientation = 0;
			public int lfWeight = 0;
			public byte lfItalic = 0;
			public byte lfUnderline = 0;
			public byte lfStrikeOut = 0;
			public byte lfCharSet = 0;
			public byte lfOutPrecision = 0;
			public byte lfClipPrecision = 0;
			public byte lfQuality = 0;
			public byte lfPitchAndFamily = 0;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
			public string lfFaceName = null;
		}

		private const int SPI_SETFONTSMOOTHING   = 75;
		private const int SPIF_UPDATEINIFILE     = 0x0001;
		private const int SPIF_SENDCHANGE        = 0x0002;
		private const int SPI_SETFONTSMOOTHINGTYPE    = 8203;
		private const int SPI_GETFONTSMOOTHING = 74;
		private const int SPI_GETFONTSMOOTHINGTYPE    = 8202;
		private const int FE_FONTSMOOTHINGSTANDARD= 0x0001;
		private const int FE_FONTSMOOTHINGCLEARTYPE   = 0x0002;

		// Declare the set system parameter prototype function.
		[DllImport("user32.dll")]
		public static extern int SystemParametersInfo(uint uiAction, uint uiParam,
			ref uint pvParam, uint fWinIni);

		/// <summary>
		/// Wrappers over SystemParametersInfo that read or change the setting for the whole user
		/// session; failures are traced, never thrown.
		/// </summary>
		public class FontSmoothing
			// this class can be used to set the FontSmoothing status and globaly
		{
			// Determine whether or not font smoothing is enabled. 
			public static bool IsSmoothed()
			{
				uint pv = 0;

				try
				{
					SystemParametersInfo(SPI_GETFONTSMOOTHING, 0, ref pv, 0);
				}
				catch(Exception excep)
				{
					LogTrace(excep.Message);
				}
				
				// pv stays 0 when the call throws, so a failed query reads as not smoothed.
				return (pv != 0);
			}

			// Determine whether ClearType smoothing is enabled.
			public static bool IsClearType()
			{
				bool bClearType = false;

				uint pvSmoothingType = 0;
				try
				{
					// The smoothing type is only queried when smoothing is on; with smoothing off
					// this always returns false.
					if (IsSmoothed())
					{
						SystemParametersInfo(SPI_GETFONTSMOOTHINGTYPE, 0, ref pvSmoothingType, 0);
						// Only ClearType counts; standard smoothing returns false.
						bClearType = (pvSmoothingType == FE_FONTSMOOTHINGCLEARTYPE);
					}
				}
				catch(Exception excep)
				{
					LogTrace(excep.Message);
				}
				
				return bClearType;
			}

			// Set font smoothing on/off.
			public static void EnableSmoothing(bool bEnable)
			{
				try
				{
					bool bIsSmoothed = IsSmoothed();
					// Nothing is sent when the setting is already in the requested state, which
					// avoids a system-wide change and broadcast.
					if (bEnable && (bIsSmoothed != false) || !bEnable && (bIsSmoothed == false))
						return;

					uint parms = 0;
					// SPIF_UPDATEINIFILE stores the change in the user profile and SPIF_SENDCHANGE
					// broadcasts it to top-level windows.
					SystemParametersInfo(SPI_SETFONTSMOOTHING, (uint)(bEnable ? 1 : 0), ref parms,
						SPIF_UPDATEINIFILE | SPIF_SENDCHANGE);
				}
				catch(Exception excep)
				{
					LogTrace(excep.Message);
				}
			}

			// EnableClearType
			public static void EnableClearType(bool bEnable)
			{
				try
				{
					bool bIsSmoothed = IsSmoothed();
					bool bIsClearType = IsClearType();

					// Returns when enabling and ClearType is already on, or when disabling and
					// ClearType is not active.
					if (bEnable && bIsClearType != false || !bEnable && (!bIsSmoothed || !bIsClearType))
							return;

					// ClearType only takes effect with smoothing on, so smoothing is switched on
					// first.
					if ( bEnable && !bIsSmoothed )
						EnableSmoothing( bEnable );

					uint parms = (uint)(bEnable ? FE_FONTSMOOTHINGCLEARTYPE : FE_FONTSMOOTHINGSTANDARD);
					SystemParametersInfo(SPI_SETFONTSMOOTHINGTYPE, 0, ref parms, SPIF_UPDATEINIFILE | SPIF_SENDCHANGE);
				}
				catch(Exception excep)
				{
					LogTrace(excep.Message);
				}
			}
		} // End FontSmoothing class

		public static void makeSubstringBold( System.Windows.Forms.Label label, System.Windows.Forms.Label labelBold, 
												string SubsString)
		{
			if(SubsString == string.Empty)
				return;
		
			// delete carriage return
			label.Text = label.Text.Replace("\r", "");

			// first read the position of the searched string.
			int pos = label.Text.IndexOf(SubsString);
			if(pos == -1)
				return;

			// Measure substring display string
			LOGFONT lfBold;
			try
			{
				lfBold = new LOGFONT();
				label.Font.ToLogFont( lfBold );
				// The label font is rebuilt from its LOGFONT so the regular text is drawn with the
				// same quality the measurements assume; on failure the label keeps its font.
				lfBold.lfQuality = 3; // Clear type
				label.Font = Font.FromLogFont( lfBold );
			}
			catch( Exception ept )
			{
				LogTrace( ept.Message );
			}
			
			// Is the font is anti-aliased enough to load
			// ClearType Application Linebreak prevention.
			// Use ClearType character widths for line
			bool bUseClearType = FontSmoothing.IsClearType();

			// Measure substring width in default font. Also measure position
			Graphics g = label.CreateGraphics();
			Font objFont = new System.Drawing.Font(label.Font, FontStyle.Bold);
			// The range covers only the substring; its bounds give the vertical position used for
			// the bold label's Top.
			CharacterRange[] _charRanges = { new CharacterRange(pos, SubsString.Length) };

			StringFormat _stringFormat = new StringFormat();
			_stringFormat.SetMeasurableCharacterRanges(_charRanges);

			RectangleF _layoutRectangle = new RectangleF(label.Location, label.Size);

			Region[] _regions = g.MeasureCharacterRanges( label.Text, label.Font, _layoutRectangle, _stringFormat ); 

			RectangleF rectMeasureBuffer = _regions[0].GetBounds(g);

			labelBold.Font = objFont;

			string csSentenceDelimiters = ".,;:!?";// spaces is special

			string textBefore = label.Text.Substring(0, pos).TrimEnd();	// will prepend with space if exists

			string textAfter = label.Text.Substring(pos + SubsString.Length).TrimStart();

			string StringBuf;
			// nLeft is the whitespace trimmed before the substring and nRight the whitespace
			// trimmed after; e.g. "ab  XY cd" with "XY" at 4 gives nLeft 2 and nRight 1.
			int nLeft = pos - textBefore.Length;
			int nRight = label.Text.Length - (textBefore.Length + nLeft +
				SubsString.Length + textAfter.Length );
			// StringBuf is the substring together with the whitespace on both sides of it.
			StringBuf = label.Text.Substring( pos - nLeft, nLeft + SubsString.Length + nRight );

			////// insert space before string if there is a space
			if ( textBefore.LastIndexOf("\n") > -1)
				textBefore = textBefore.Substring(textBefore.LastIndexOf("\n")+1);

			// A newline between the preceding text and the substring means the substring starts
			// its line, so nothing is measured before it.
			if (StringBuf.Substring(0, StringBuf.IndexOf(SubsString)).IndexOf("\n") > -1)
				textBefore = "";

			string strCompareSource = StringBuf;
			StringBuf = StringBuf.Replace("\n", "");

			// Offsets are recomputed because removing newlines shifted them.
			nLeft = StringBuf.IndexOf(SubsString);

			nRight = StringBuf.Length - SubsString.Length - nLeft;

			if (textAfter != string.Empty)
			if (StringBuf[0] != ' ' || StringBuf[StringBuf.Length - 1] != ' ')
			{
				if (StringBuf[0] != ' ' && (label.Text.IndexOf(strCompareSource)) != 0)
					return;

				if (label.Text.IndexOf(strCompareSource) != 0)
				{
					nRight = 0;
					textAfter = "";
				}
			}

			// determines matching pixels 
			int nRemoveMatching;
			if (bUseClearType)
				// let's put some tolerance when we work with a clear fonts
				nRemoveMatching = 2 - 4;
			else 
				nRemoveMatching = 2;

			// Present bold text snot nexted with regular text interestingly
			bool bSneeksThrough = false;
			// collapse leading spaces
			if (nLeft > 1)
			{
				// Keeps one of the leading spaces; e.g. nLeft 3 removes 2 characters.
				label.Text = label.Text.Remove(pos - nLeft, nLeft - 1);
				StringBuf = StringBuf.TrimStart();
				StringBuf = " " + StringBuf;
			}	
			if (nRight >= 1)
			{

				////// insert space after string if there is a space after string
				if (textAfter != string.Empty && csSentenceDelimiters.IndexOf(textAfter[0]) > -1)
				{
					StringBuf = StringBuf.TrimEnd();

					label.Text = label.Text.Remove(label.Text.IndexOf(SubsString) + SubsString.Length, nRight-1);
					StringBuf = StringBuf + " ";
					bSneeksThrough = true;
					nRemoveMatching--;
				}
				else
				{
					if (nRight == 1)
					{
						if (textBefore != string.Empty)
							label.Text = label.Text.Insert( 
								label.Text.IndexOf(SubsString) + SubsString.Length, " ");
					}
					else
						label.Text = label.Text.Remove(
							label.Text.IndexOf(SubsString) + SubsString.Length + 2, nRight-2);
					// A substring containing spaces gets one extra space after it in the label.
					if ( 0 < SubsString.Length - SubsString.Replace(" ","").Length )
						label.Text = label.Text.Insert(
							label.Text.IndexOf(SubsString) + SubsString.Length, " ");
					StringBuf = StringBuf.TrimEnd();
					// Two trailing spaces stay in StringBuf because its measured width is used as
					// the gap the bold text must fill.
					StringBuf = StringBuf + "  ";// <<<<< used in calculations
				}
			}	
			// Measure whole string in default font and and bold string separately
			// Setup all size placement variables
			Size szMeasuredWhole = bUseClearType ?
				MeasureDisplayStringWithABC( g, label.Text, label.Font ):
				MeasureDisplayString( g, label.Text, label.Font );
			Size szMeasuredBefore = bUseClearType ?
				MeasureDisplayStringWithABC( g, textBefore, label.Font ):
				MeasureDisplayString( g, textBefore, label.Font );
			Size szMeasuredSubsString = bUseClearType ?
				MeasureDisplayStringWithABC( g, SubsString, label.Font ):
				MeasureDisplayString( g, SubsString, label.Font );
			Size szMeasuredSubsStringWSpces = bUseClearType ?
				MeasureDisplayStringWithABC( g, StringBuf, label.Font ):
				MeasureDisplayString( g, StringBuf, label.Font );
			Size szMeasuredAfter = bUseClearType ?
				MeasureDisplayStringWithABC( g, textAfter, label.Font ):
				MeasureDisplayString( g, textAfter, label.Font );
			Size szMeasuredBoldSubsString = bUseClearType ?
				MeasureDisplayStringWithABC( 
				labelBold.CreateGraphics(), SubsString, objFont ):
				MeasureDisplayString( 
				labelBold.CreateGraphics(), SubsString, objFont );

			labelBold.AutoSize = true;
			labelBold.Width = szMeasuredBoldSubsString.Width;
			labelBold.Height = szMeasuredBoldSubsString.Height;
			labelBold.ForeColor = label.ForeColor;
			
			// Check if string has spaces in the left and right sides
			ABC szSpaceLeft = (textBefore != string.Empty ? 
				MeasureDisplayCharWidth(g, textBefore[0], label.Font) : new ABC());

			ABC szSpaceRight = (textBefore != string.Empty ? 
				MeasureDisplayCharWidth(g, textBefore[textBefore.Length - 1], label.Font) : new ABC());

			ABC szSpaceAfter = (textAfter != string.Empty ? 
				MeasureDisplayCharWidth(g, textAfter[0], label.Font) : new ABC());

			ABC szSpaceCharLeft = MeasureDisplayCharWidth(g, (char)SubsString[0], label.Font);
			ABC szSpaceCharRight = MeasureDisplayCharWidth(g, (char)SubsString[SubsString.Length - 1], label.Font);
			ABC szBoldSpaceCharLeft = MeasureDisplayCharWidth(g, (char)SubsString[0], objFont);
			ABC szBoldSpaceCharRight = MeasureDisplayCharWidth(g, (char)SubsString[SubsString.Length - 1], objFont);
			
			// check if substring spasing margins now atending
			float fMarginSpace = 0;

			// JIC case when there is no space insertion
			if (textBefore != string.Empty && textAfter != string.Empty && 
				csSentenceDelimiters.IndexOf(textAfter[0]) == -1)
			{
				// Removing the A of the first and the C of the last character makes the width
				// cover only the inked extent.
				szMeasuredBefore.Width -= szSpaceLeft.abcA; // the space "floats" in the start
				szMeasuredBefore.Width -= szSpaceRight.abcC;

				szMeasuredSubsStringWSpces.Width += szSpaceRight.abcC;
				// the last space of szMeasuredSubsStringWSpaces should differ
				// between he cases when the next word has or hasn't a space in front
				if (textAfter != string.Empty && 
					csSentenceDelimiters.IndexOf(textAfter[0]) == -1)
					szMeasuredSubsStringWSpces.Width += szSpaceAfter.abcA;

				szMeasuredBoldSubsString.Width -= szBoldSpaceCharLeft.abcA;
				szMeasuredBoldSubsString.Width = szMeasuredBoldSubsString.Width - 
					(szBoldSpaceCharRight.abcC > 0 ? szBoldSpaceCharRight.abcC : 
					  szBoldSpaceCharRight.abcC * -1);

				// calculate and focus on differance
				fMarginSpace = 
					(szMeasuredSubsStringWSpces.Width - szMeasuredBoldSubsString.Width ) / 2f;
				
				// check for misplacement against int positioning
				int _nBuf1 = (int)szSpaceRight.abcB;
				int _nBuf2 = (int)szBoldSpaceCharLeft.abcB;
				int _nBuf3 = (int)szBoldSpaceCharRight.abcB;
				int _nBuf4 = (int)szSpaceAfter.abcB;
				float _nBuf5 = (float)(fMarginSpace - (int)fMarginSpace);
				// The fractional part of the margin is added only when the left-side widths
				// outweigh the right-side ones, to push the rounding to the right.
				if (_nBuf5 != 0)
					if (_nBuf1 + _nBuf2 > _nBuf3 + _nBuf4)
						// text is matured shifted
						fMarginSpace += _nBuf5;
			}
			else	// case with line with spaces left or right
			if (textAfter == string.Empty || 
				csSentenceDelimiters.IndexOf(textAfter[0]) > -1)
			{
				szMeasuredBefore.Width = szMeasuredBefore.Width + 
					szMeasuredSubsStringWSpces.Width - szMeasuredSubsString.Width - 
					(szSpaceAfter.abcA + (int)szSpaceAfter.abcB + szSpaceAfter.abcC);
				if (textAfter == string.Empty)
					szMeasuredBefore.Width -= 3; // substitute space
				// Applies the tolerance chosen above; a punctuation follow-up has already lowered
				// it by one.
				szMeasuredBefore.Width += nRemoveMatching;
			}
			// The bold label is hidden while its text, position and region change and is shown
			// again below.
			labelBold.Visible = false;
			labelBold.Text = SubsString;
			labelBold.Location = label.Location;

			// Places the bold label 1 px above the measured substring top.
			labelBold.Top = (int) (rectMeasureBuffer.Y) - 1;
			labelBold.Left += szMeasuredBefore.Width + (int) fMarginSpace;
			LogTrace( labelBold.Left.ToString() + " - Label start position" );
			
			if (textBefore == string.Empty || textAfter == string.Empty || 
				csSentenceDelimiters.IndexOf(textAfter[0]) > -1 ||
				bSneeksThrough)
			{
				// Two pixels are cut from the right so the bold text does not cover the character
				// that follows it.
				labelBold.Region = new Region(new Rectangle(0, 0,
					labelBold.Width - 2, labelBold.Height));//after cut, for easier resize procedures
				// With nothing before it the bold label starts one pixel further left.
				if (textBefore == string.Empty)
					labelBold.Left -= 1;
			}
			else
				labelBold.Region = new Region(new Rectangle(0, 0, labelBold.Width, labelBold.Height));
			labelBold.Visible = true;
			
			// Release resources GDI
			g.Dispose();
		}

		public static void concatLabels(System.Windows.Forms.Label label1, System.Windows.Forms.Label label2)
		{
			// Measure substring display string
			Graphics g = label1.CreateGraphics();
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

			string put_string = label1.Text;

			CharacterRange[] _charRanges = { new CharacterRange(0, put_string.Length) };
			
			StringFormat _stringFormat = new StringFormat();
			// Trailing spaces are measured so a space at the end of label1 still separates the two
			// labels.
			_stringFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
			_stringFormat.SetMeasurableCharacterRanges(_charRanges);

			RectangleF _layoutRectangle = new RectangleF(label1.Location, label1.Size);

			Region[] _regions = g.MeasureCharacterRanges( put_string, label1.Font, _layoutRectangle, _stringFormat );
			// Measure whole string in default font
			RectangleF rectMeasureBuffer = _regions[0].GetBounds(g);

			// label2 starts where label1's measured text ends; only the width is used, so a single
			// line of text is expected.
			label2.Left = label1.Left + (int) rectMeasureBuffer.Width;

			// Release resources GDI
			g.Dispose();
		}
	}
}
