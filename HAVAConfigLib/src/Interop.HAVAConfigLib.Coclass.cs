using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace HAVAConfigLib
{
	/// <summary>
	/// Interop class for the _IConfigureEvents interface.
	/// </summary>
	internal sealed partial class _IConfigureEvents_EventProvider : _IConfigureEvents_Event, IDisposable
	{
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;

		private void Init( )
		{
			UCOMIConnectionPoint tmpConnectionPoint = null;
			// This is the IID of the outgoing _IConfigureEvents interface that the container is
			// asked for. It must match the event interface the COM class exposes, or no connection
			// point is found.
			Guid tmpEventGuid = new Guid( new Byte[] { 0x00, 0x40, 0x68, 0xBB, 0x84, 0x35, 0x79, 0x43, 0xA6, 0x6B, 0xB6, 0xBB, 0xCD, 0x29, 0x7B, 0x86 } );
			// If the container has no such connection point, tmpConnectionPoint may be left null,
			// and the Advise call in add_UpdateFirmwareStatus would then fail.
			m_ConnectionPointContainer.FindConnectionPoint( ref tmpEventGuid, out tmpConnectionPoint );
			m_ConnectionPoint = tmpConnectionPoint;
			// The list is built again each time Init runs, so sinks from a connection point that
			// has been released are never kept.
			m_aEventSinkHelpers = new System.Collections.ArrayList( );
		}

		// Delegate functions

		public void add_UpdateFirmwareStatus( _IConfigureEvents_UpdateFirmwareStatusEventHandler UpdateFirmwareStatusDelegate )
		{
			// Locking on this keeps add and remove in series, so the list and the connection point
			// are never changed by two threads at once.
			System.Threading.Monitor.Enter( this );
			try
			{
				// The connection point is looked up lazily on the first add, and again after the
				// last remove has released it.
				if ( m_ConnectionPoint == null )
					Init( );

				_IConfigureEvents_SinkHelper _IConfigureEvents_SinkHelper = new _IConfigureEvents_SinkHelper( );
				int dwCookie;
				// Advise must succeed before the helper is stored. If it throws, nothing is added
				// to the list and the lock is still released. The cookie returned here is the only
				// way to Unadvise this sink later.
				m_ConnectionPoint.Advise( _IConfigureEvents_SinkHelper, out dwCookie );
				_IConfigureEvents_SinkHelper.m_dwCookie = dwCookie;
				// The delegate is set after Advise, so an event that arrives between the two calls
				// finds it null and is dropped by the null check in UpdateFirmwareStatus.
				_IConfigureEvents_SinkHelper.m_UpdateFirmwareStatusDelegate = UpdateFirmwareStatusDelegate;
				m_aEventSinkHelpers.Add( _IConfigureEvents_SinkHelper );
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}

		public void remove_UpdateFirmwareStatus( _IConfigureEvents_UpdateFirmwareStatusEventHandler UpdateFirmwareStatusDelegate )
		{
			System.Threading.Monitor.Enter( this );
			try
			{
				// When no handler was ever added, or the last one has been removed, there is
				// no list and nothing to remove.
				if ( m_aEventSinkHelpers == null )
					return;
				int nCount = m_aEventSinkHelpers.Count;
				for ( int nCur = 0; nCur < nCount; nCur++ )
				{
					_IConfigureEvents_SinkHelper _IConfigureEvents_SinkHelper = (_IConfigureEvents_SinkHelper)m_aEventSinkHelpers[ nCur ];
					// Matching uses Delegate.Equals, so the same target and method count as equal.
					// If one handler was added twice, each remove takes away only the first match
					// it finds, one sink per call.
					if ( _IConfigureEvents_SinkHelper.m_UpdateFirmwareStatusDelegate != null && _IConfigureEvents_SinkHelper.m_UpdateFirmwareStatusDelegate.Equals( UpdateFirmwareStatusDelegate ) == true )
					{
						m_aEventSinkHelpers.RemoveAt( nCur );
						// Unadvise comes after the helper is removed from the list; if it throws,
						// the lock is still released in the finally block, but the helper is
						// already gone while the connection point may still hold it.
						m_ConnectionPoint.Unadvise( _IConfigureEvents_SinkHelper.m_dwCookie );
						// nCount is read before RemoveAt, so a value of 1 means the last sink has
						// just gone; the connection point is released and both fields are set to
						// null, so the next add calls Init again and looks the point up afresh.
						if ( nCount == 1 )
						{
							Marshal.ReleaseComObject( m_ConnectionPoint );
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only one matching sink is removed per call. Stopping here also keeps the
						// loop from reading an index past the end of a list that has just shrunk.
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit( this );
			}
		}

		/// <summary>
		/// The container must implement UCOMIConnectionPointContainer, or this cast throws
		/// InvalidCastException. No connection point is looked up until the first handler is added.
		/// </summary>
		public _IConfigureEvents_EventProvider( object container )
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

		// dispose functions
		public void Dispose( )
		{
			// Dispose sends the cleanup through Finalize and then suppresses the finalizer, so the
			// cleanup does not run a second time on the finalizer thread.
			GetType( ).GetMethod( "Finalize", BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( this, null );
			GC.SuppressFinalize( this );
		}
	}


	/// <summary>
	/// Declaration for the entire class
	/// Only the default constructor is available for creation. The IConfigure interface is the
	/// default interface. The _IConfigureEvents interface is handled as the default event interface.
	/// </summary>
	[Guid( "F71408D4-20E3-45AD-92A6-DAC6CF71795A" )]
	[ComSourceInterfaces( "HAVAConfigLib._IConfigureEvents\0\0" )]
	[ClassInterface( ClassInterfaceType.None )]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	[ComImport]
	public class ConfigureClass : IConfigure, HAVAConfigLib.Configure, _IConfigureEvents_Event,
									IMonitoring, IClientConfigure
	{

		/// <summary>
		/// COM method Init
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 1 )]
		public virtual extern void Init( );

		/// <summary>
		/// COM method HAVASSIDFound
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 2 )]
		public virtual extern bool HAVASSIDFound( );

		/// <summary>
		/// COM method ConfigureHAVABox
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 4 )]
		public virtual extern void ConfigureHAVABox( [In, MarshalAs( UnmanagedType.BStr )] string bstrSSID );

		/// <summary>
		/// COM method Connect
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 5 )]
		public virtual extern bool Connect( [In, MarshalAs( UnmanagedType.BStr )] string szSrvIp, [In] int lTimeOut, [In, MarshalAs( UnmanagedType.BStr )] string bstrUserName, [In, MarshalAs( UnmanagedType.BStr )] string bstrPassword );

		/// <summary>
		/// COM method Disconnect
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 6 )]
		public virtual extern void Disconnect( );

		/// <summary>
		/// COM method SaveConfig
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 12 )]
		public virtual extern bool SaveConfig( );

		/// <summary>
		/// COM method ResetConfig
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 13 )]
		public virtual extern bool ResetConfig( );

		/// <summary>
		/// COM method SetDeviceInstallFolder
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 14 )]
		public virtual extern void SetDeviceInstallFolder( [In, MarshalAs( UnmanagedType.BStr )] string szDeviceFolder );

		/// <summary>
		/// COM method GetUpnpState
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 15 )]
		public virtual extern bool GetUpnpState( );

		/// <summary>
		/// COM method SSIDCount
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 16 )]
		public virtual extern uint SSIDCount( );

		/// <summary>
		/// COM method ListSSIDs
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 17 )]
		public virtual extern void ListSSIDs( [In, MarshalAs( UnmanagedType.BStr )] string sAdapterDisplayname, [In] int lmsScanTime );

		/// <summary>
		/// COM method GetSSIDName
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 18 )]
		[return: MarshalAs( UnmanagedType.BStr )]
		public virtual extern string GetSSIDName( [In] uint iIndex );

		/// <summary>
		/// COM method SetIPAddress
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 19 )]
		public virtual extern bool SetIPAddress( [In, MarshalAs( UnmanagedType.BStr )] string bstrAdapterName, [MarshalAs( UnmanagedType.BStr )] string szNewIPAddress, [MarshalAs( UnmanagedType.BStr )] string bstrSubNetMask, [MarshalAs( UnmanagedType.BStr )] string bstrGateway );

		/// <summary>
		/// COM method ResetIPAddress
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 20 )]
		public virtual extern bool ResetIPAddress( [In, MarshalAs( UnmanagedType.BStr )] string bstrAdapterName );

		/// <summary>
		/// COM method GetCurrentIP
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 21 )]
		[return: MarshalAs( UnmanagedType.BStr )]
		public virtual extern string GetCurrentIP( [MarshalAs( UnmanagedType.BStr )] string szAdapter );

		/// <summary>
		/// COM method CheckKeySize
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 24 )]
		public virtual extern bool CheckKeySize( [In, MarshalAs( UnmanagedType.BStr )] string bstrKey, int iLength, [In, Out, MarshalAs( UnmanagedType.BStr )] ref string bstrNewKey, [In, Out] ref int iNewLength );

		/// <summary>
		/// COM method SetKey
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 25 )]
		public virtual extern bool SetKey( [In] int iActive, int iIndex, [MarshalAs( UnmanagedType.BStr )] string bstrKey, int iLength );

		/// <summary>
		/// COM method SetIPAuto
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 26 )]
		public virtual extern bool SetIPAuto( [In] bool bEnableDHCP );

		/// <summary>
		/// COM method ConfigureProtectedSSID
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 27 )]
		public virtual extern bool ConfigureProtectedSSID( [MarshalAs( UnmanagedType.BStr )] string bstrAdapter, [MarshalAs( UnmanagedType.BStr )] string bstrSSID, [MarshalAs( UnmanagedType.BStr )] string bstrKey, int iLength, int iIndex );

		/// <summary>
		/// COM method AddWZCProfile
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 28 )]
		public virtual extern bool AddWZCProfile( [MarshalAs( UnmanagedType.BStr )] string bstrAdapter, [MarshalAs( UnmanagedType.BStr )] string bstrSSID, [MarshalAs( UnmanagedType.BStr )] string bstrKey, int iLength, int iIndex );

		/// <summary>
		/// COM method GetAdapterGUID
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 29 )]
		public virtual extern bool GetAdapterGUID( [MarshalAs( UnmanagedType.BStr )] string bstrAdapter, [In, Out, MarshalAs( UnmanagedType.BStr )] ref string pbstrGUID );

		/// <summary>
		/// COM method GetSSIDPrivacy
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 30 )]
		public virtual extern uint GetSSIDPrivacy( uint iIndex );

		/// <summary>
		/// COM method ValidateFirmwareFile
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 31 )]
		public virtual extern bool ValidateFirmwareFile( [In, MarshalAs( UnmanagedType.BStr )] string bstrFileName, [In, Out] ref int iFileType );

		/// <summary>
		/// COM method UpdateFirmWare
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 32 )]
		public virtual extern bool UpdateFirmWare( [In, MarshalAs( UnmanagedType.BStr )] string bstrFileName, int iType );

		/// <summary>
		/// COM method EnableAutoDNS
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 35 )]
		public virtual extern bool EnableAutoDNS( [In] bool bEnableDNS );

		/// <summary>
		/// COM method GetLoggedInUser
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 36 )]
		public virtual extern bool GetLoggedInUser( [In, Out, MarshalAs( UnmanagedType.BStr )] ref string bstrName, [In, Out] ref int lUserAuthorizationID );

		/// <summary>
		/// COM method ChangeUserPassword
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 38 )]
		public virtual extern bool ChangeUserPassword( [MarshalAs( UnmanagedType.BStr )] string bstrPassword, int iUserAuthorizationID );

		/// <summary>
		/// COM method GetHavaInfo
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 41 )]
		public virtual extern bool GetHavaInfo( [In, Out] ref hvc_geninfo stInfo );

		/// <summary>
		/// COM method GetHavaStatus
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 42 )]
		public virtual extern bool GetHavaStatus( [In, Out] ref hvc_status stValue );

		/// <summary>
		/// COM method GetAPConfig
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 43 )]
		public virtual extern bool GetAPConfig( int iNicType, [In, Out] ref hvc_apsetup stValue );

		/// <summary>
		/// COM method SetAPConfig
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 44 )]
		public virtual extern bool SetAPConfig( [In] ref hvc_apsetup stValue );

		/// <summary>
		/// COM method GetBCastConfig
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 45 )]
		public virtual extern bool GetBCastConfig( [In, Out] ref hvc_broadcast stValue );

		/// <summary>
		/// COM method SetBCastConfig
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 46 )]
		public virtual extern bool SetBCastConfig( [In] ref hvc_broadcast stValue );

		/// <summary>
		/// COM method GetConfig
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 47 )]
		public virtual extern bool GetConfig( [In] ref HAVA_Config stValue );

		/// <summary>
		/// COM method ConfigureAPHAVA
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 48 )]
		public virtual extern bool ConfigureAPHAVA( int iMode, [MarshalAs( UnmanagedType.BStr )] string bstrSSID, int iEncMode, int iActiveIndex, int iCurrentIndex, [MarshalAs( UnmanagedType.BStr )] string bstrEncKey, int iKeyLength, int lBand, bool bSetChannel, int lChannel );

		/// <summary>
		/// COM method GetLoggedUser
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 49 )]
		public virtual extern bool GetLoggedUser( [In, Out] ref int lValue );

		/// <summary>
		/// COM method SetUser
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 50 )]
		public virtual extern bool SetUser( ref int lValue, [MarshalAs( UnmanagedType.BStr )] string bstrOldPassword, [MarshalAs( UnmanagedType.BStr )] string bstrNewPassword );

		/// <summary>
		/// COM method ResetHAVA
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 51 )]
		public virtual extern bool ResetHAVA( );

		/// <summary>
		/// COM method IsHAVAConnected
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 52 )]
		public virtual extern bool IsHAVAConnected( );

		/// <summary>
		/// COM method RebootHAVA
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 53 )]
		public virtual extern bool RebootHAVA( );

		/// <summary>
		/// COM method IsAdapterConnected
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 54 )]
		public virtual extern bool IsAdapterConnected( [MarshalAs( UnmanagedType.BStr )] string bstrAdapter, [In, Out] ref bool bConnected );

		/// <summary>
		/// COM method DissociateAdapter
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 55 )]
		public virtual extern bool DissociateAdapter( [MarshalAs( UnmanagedType.BStr )] string bstrAdapter );

		/// <summary>
		/// COM method SetKeyID
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 56 )]
		public virtual extern bool SetKeyID( [MarshalAs( UnmanagedType.BStr )] string bstrKey, [MarshalAs( UnmanagedType.BStr )] string bstrID );

		/// <summary>
		/// COM method GetSSIDNetworkType
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 57 )]
		public virtual extern uint GetSSIDNetworkType( uint iIndex );

		/// <summary>
		/// COM method ConfigureProtectedSSID2
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 58 )]
		public virtual extern bool ConfigureProtectedSSID2( [MarshalAs( UnmanagedType.BStr )] string bstrAdapter, [MarshalAs( UnmanagedType.BStr )] string bstrSSID, [MarshalAs( UnmanagedType.BStr )] string bstrKey, int iLength, int iIndex, uint iAuthenticationMode );

		/// <summary>
		/// COM method GetFirmwareFileInfo
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[DispId( 59 )]
		public virtual extern bool GetFirmwareFileInfo( [MarshalAs( UnmanagedType.BStr )] string bstrFilePath, [In, Out] ref uint pulFileVersion );

		/// <summary>
		/// COM method BeginMonitering
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		public virtual extern void BeginMonitering( );

		/// <summary>
		/// COM method EndMonitoring
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		public virtual extern void EndMonitoring( );

		/// <summary>
		/// COM method IsSrvAlive
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		public virtual extern bool IsSrvAlive( );

		/// <summary>
		/// COM method ConfigureSSID
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		public virtual extern bool ConfigureSSID( [In, MarshalAs( UnmanagedType.BStr )] string szAddapter, [In, MarshalAs( UnmanagedType.BStr )] string szSSID );

		/// <summary>
		/// COM method IsSSIdFound
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		public virtual extern bool IsSSIdFound( [In, MarshalAs( UnmanagedType.BStr )] string szSSID, [MarshalAs( UnmanagedType.BStr )] string szAdapterFriendlyName, [In] int lmsScanTime );

		/// <summary>
		/// COM method GetActiveSSID
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		[return: MarshalAs( UnmanagedType.BStr )]
		public virtual extern string GetActiveSSID( [In, MarshalAs( UnmanagedType.BStr )] string szAddapter );

		/// <summary>
		/// COM method GetAdapterTypes
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		public virtual extern bool GetAdapterTypes( [In, MarshalAs( UnmanagedType.BStr )] string szAddapter, [In] ref int plAdapterTypes );

		/// <summary>
		/// COM method SetInfrastructureMode
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		public virtual extern bool SetInfrastructureMode( [In, MarshalAs( UnmanagedType.BStr )] string szAddapter, [In] bool varbDisconnectCurSSID );

		/// <summary>
		/// COM method GetHavaState
		/// </summary>
		[MethodImpl( MethodImplOptions.InternalCall )]
		public virtual extern bool GetHavaState( );
	}


}
