/*
 * Declares COM interop types for an inline video control and a background sound control, each
 * reached through a dispatch-only interface that exposes Play, Stop and DisplayUI by DispId. Each
 * control pairs its dispatch interface and an event connector into one coclass interface, which C#
 * maps to its concrete creatable class. Both event interfaces are empty, so no events are
 * declared. The sink helper classes hold only a cookie field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InlineMultimedia
{


	/// <summary>
	/// Calls go through IDispatch by DispId, so 7, 8 and 9 must stay identical to the ones on
	/// HTMLInlineVideoCtlClass.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8422DAE5-9929-11CF-B8D3-004033373DA8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface VideoCtl
	{
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
		void Play();

		[DispId(8), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
		void Stop();

		[PreserveSig, DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
		bool DisplayUI();
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8422DAE6-9929-11CF-B8D3-004033373DA8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface VideoCtlEvents
	{
	}

	[ComEventInterface(typeof(VideoCtlEvents), typeof(VideoCtlEvents_EventProvider))]
	public interface VideoCtlEvents_Event
	{
	}

	/// <summary>
	/// It shares the VideoCtl GUID, and the CoClass attribute lets `new HTMLInlineVideoCtl()`
	/// instantiate HTMLInlineVideoCtlClass.
	/// </summary>
	[ComImport, Guid("8422DAE5-9929-11CF-B8D3-004033373DA8"), CoClass(typeof(HTMLInlineVideoCtlClass))]
	public interface HTMLInlineVideoCtl : VideoCtl, VideoCtlEvents_Event
	{
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8422DAE1-9929-11CF-B8D3-004033373DA8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface BGSound
	{
		/// <summary>
		/// The sound control uses DispIds 4 to 6, matched one for one by HTMLInlineSoundCtlClass;
		/// edit both together.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4), PreserveSig]
		void Play();

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		void Stop();

		[DispId(6), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
		bool DisplayUI();
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8422DAE2-9929-11CF-B8D3-004033373DA8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface BGSoundEvents
	{
	}

	[ComEventInterface(typeof(BGSoundEvents), typeof(BGSoundEvents_EventProvider))]
	public interface BGSoundEvents_Event
	{
	}

	/// <summary>
	/// Like the video interface, this reuses its dispatch interface GUID and creates
	/// HTMLInlineSoundCtlClass when constructed with new.
	/// </summary>
	[ComImport, Guid("8422DAE1-9929-11CF-B8D3-004033373DA8"), CoClass(typeof(HTMLInlineSoundCtlClass))]
	public interface HTMLInlineSoundCtl : BGSound, BGSoundEvents_Event
	{
	}

	/// <summary>
	/// The internal constructor means only this assembly can create instances.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class BGSoundEvents_SinkHelper : BGSoundEvents
	{
		// Fields
		public int m_dwCookie;

		// Methods
		internal BGSoundEvents_SinkHelper ()
		{
			// A zero cookie is the starting value and is set nowhere else here.
			this.m_dwCookie = 0;
		}
	}

	/// <summary>
	/// The values are sequential rather than bit flags, so Both (2) is not FileOpen | MouseOver,
	/// which would be 1.
	/// </summary>
	public enum PlayFlags
	{
		FileOpen		= 0,
		MouseOver		= 1,
		Both			= 2
	}

	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class VideoCtlEvents_SinkHelper : VideoCtlEvents
	{
		// Fields
		public int m_dwCookie;

		// Methods
		internal VideoCtlEvents_SinkHelper ()
		{
			this.m_dwCookie = 0;
		}
	}

	/// <summary>
	/// ComSourceInterfaces takes a null-separated list ending in a double null.
	/// </summary>
	[Guid("8422DAE3-9929-11CF-B8D3-004033373DA8"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("InlineMultimedia.BGSoundEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComImport]
	public class HTMLInlineSoundCtlClass : BGSound, HTMLInlineSoundCtl, BGSoundEvents_Event
	{
		// Methods
		[DispId(4), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
		public virtual extern void Play();
		
		[PreserveSig, DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();
		
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern bool DisplayUI();
	}

	/// <summary>
	/// This CLSID differs from the interface GUID; ComSourceInterfaces names VideoCtlEvents as the
	/// control's only outgoing interface.
	/// </summary>
	[Guid("8422DAE7-9929-11CF-B8D3-004033373DA8"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("InlineMultimedia.VideoCtlEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComImport]
	public class HTMLInlineVideoCtlClass : VideoCtl, HTMLInlineVideoCtl, VideoCtlEvents_Event
	{
		// Methods
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
		public virtual extern void Play();
		
		[DispId(8), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();
		
		/// <summary>
		/// DisplayUI's bool result comes straight from the control because PreserveSig is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(9)]
		public virtual extern bool DisplayUI();
	}

}
