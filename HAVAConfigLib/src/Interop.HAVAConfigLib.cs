using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace HAVAConfigLib
{
	/// <summary>
	/// Interop class for the _IConfigureEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IConfigureEvents_SinkHelper : _IConfigureEvents
	{
		/// <summary>
		/// Set only after Advise has returned, so a callback can arrive while this is still null;
		/// UpdateFirmwareStatus checks for that.
		/// </summary>
		public _IConfigureEvents_UpdateFirmwareStatusEventHandler m_UpdateFirmwareStatusDelegate;

		/// <summary>
		/// Holds the cookie from Advise, and remove passes it to Unadvise. It stays 0 until Advise
		/// returns.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Called by the COM object as firmware update progress is made. Each sink forwards to the
		/// one delegate it was created for.
		/// </summary>
		public void UpdateFirmwareStatus( int lPercentCompleted, int ulFileType)
		{
			// The event is ignored while no delegate is attached, so an early callback does not
			// throw.
			if ( m_UpdateFirmwareStatusDelegate != null )
				m_UpdateFirmwareStatusDelegate( lPercentCompleted, ulFileType );
		}

		/// <summary>
		/// Internal, so that only the event provider in this assembly creates sinks.
		/// </summary>
		internal _IConfigureEvents_SinkHelper( )
		{
			m_dwCookie = 0;
			m_UpdateFirmwareStatusDelegate = null;
		}
	}

	/// <summary>
	/// Interop Structure declarations
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 4 )]
	public struct HAVA_Config
	{
		/// <summary>
		/// The byte size of this structure. The native side may read this field along with version
		/// to tell which layout it has been given.
		/// </summary>
		public int size;		/* Size of this structure */
		public int version;		/* Version of this interface */
		/*
		 * For each setting there is a flag to signal validity.
		 */

		/* NIC data */
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 6 )]
		public byte[] mac_addr;			/* MAC address */
		/// <summary>
		/// The not_used fields keep the native field offsets. Removing or reordering any of them
		/// moves every field after it and corrupts the data marshaled with Pack = 4.
		/// </summary>
		public int not_used0;

		public int iftype;			/* Interface hardware type */

		/* ESSID (extended network) */
		public int essid_fl;		/* Boolean */
		/// <summary>
		/// ByValArray marshaling needs an array of exactly SizeConst elements, 65 here. A null or
		/// shorter array makes marshaling throw.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 65 )]
		public sbyte[] essid;			/* Extended network */
		/// <summary>
		/// This padding follows the 65 byte essid, so later int fields stay at the offsets the
		/// native layout expects.
		/// </summary>
		public int not_used_11;

		public int standard;		/* e.g. 802.11b/g */
		public int not_used1;

		/* Operation mode */
		public int mode;			/* Operation mode */
		public int not_used2;

		/* Frequency */
		public int freq;			/* frequency or channel */
		public int not_used3;

		public int sens;			/* sensitivity */

		/* Access Point */
		public int ap_fl;		/* Boolean */
		/// <summary>
		/// Like mac_addr, this must be exactly 6 bytes when the structure is passed to native code.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 6 )]
		public byte[] ap;			/* Access Point */

		/* Nickname */
		public int nick_fl;		/* Boolean */
		/// <summary>
		/// This 65 byte array is followed directly by the int nick_fl field, so with Pack = 4 the
		/// marshaler pads after it to reach a 4 byte boundary.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 65 )]
		public sbyte[] nick;			/* Nickname */

		/* Transmitter rate */
		public int brate_fl;		/* Boolean */
		public int bitrate;			/* Rate */

		/* RTS threshold */
		public int rts_fl;		/* Boolean */
		public int rts;				/* Threshold */

		/* Fragmentation threshold */
		public int frag_fl;		/* Boolean */
		public int frag;			/* Threshold */

		/* Encoding token */
		public int key_fl;		/* Boolean (set = was valid) */
		/// <summary>
		/// Four signed bytes, not an int, so the native layout of this field stays byte for byte.
		/// Each array must be allocated at its SizeConst length before it is passed in.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 4 )]
		public sbyte[] key_len;		/* Key Length */
		/// <summary>
		/// Key buffer of 256 bytes. It must be allocated at full length before it is passed in,
		/// even if the key is shorter.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 256 )]
		public sbyte[] key;			/* Key */

		/* Power Save Mode */
		public int power_fl;		/* Boolean */
		public int power_period;	/* Power save period */
		public int power_timeout;	/* Power save timeout (active) */

		/* TX Power */
		public int txpower_fl;		/* Boolean */
		public int txpower;			/* TX Power amount */

		/* Retry Limit / Lifetime */
		public int retry_fl;		/* Boolean */
		public int retry_limit;		/* Short Retry limit */
		public int retry_lifetime;	/* Long Retry lifetime */

		/* IP Address */
		public int ip_fl;			/* Boolean */
		/// <summary>
		/// Eight bytes per address field, as the native declaration sets; keep the size and the
		/// order of ip, mask, bcast and gw as they are.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 8 )]
		public byte[] ip;
		/* Subnet Mask */
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 8 )]
		public byte[] mask ;		/* Subnet Mask */
		/* Subnet Broadcast */
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 8 )]
		public byte[] bcast;
		/* Gateway (For the given subnet) */
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 8 )]
		public byte[] gw;
		/* DNS */
		[MarshalAs( UnmanagedType.ByValArray, SizeConst = 16 )]
		public byte[] dns;			/* Nameserver */
		/// <summary>
		/// The last field; the size value must cover the whole structure up to and including this
		/// one.
		/// </summary>
		public int metric;        /* Route Metric */
	}
}
