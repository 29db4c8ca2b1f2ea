/*
 * Checks by reflection that each control's coclass interface leads to a coclass with the expected
 * CLSID, a resolvable event source interface and DispIds matching the dispatch interface, and that
 * each event provider accepts a connection point container but rejects a plain object.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using InlineMultimedia;
using InlineMultimedia.Stubs;
using Xunit;

public class InteropTests
{
	[Theory]
	[InlineData(typeof(HTMLInlineSoundCtl), typeof(BGSound), "8422DAE3-9929-11CF-B8D3-004033373DA8")]
	[InlineData(typeof(HTMLInlineVideoCtl), typeof(VideoCtl), "8422DAE7-9929-11CF-B8D3-004033373DA8")]
	public void ControlIsCreatedThroughItsCoClassAndBoundByDispId(Type coclassInterface, Type dispatch, string clsid)
	{
		Type coclass = coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
		Assert.Equal(new Guid(clsid), coclass.GUID);
		// The attribute value is a null-separated list of interface names; only the first is
		// checked.
		string events = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0')[0];
		Assert.NotNull(coclass.Assembly.GetType(events));
		foreach (MethodInfo method in dispatch.GetMethods())
		{
			Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, coclass.GetMethod(method.Name).GetCustomAttribute<DispIdAttribute>().Value);
		}
	}

	[Theory]
	[InlineData(typeof(BGSoundEvents_Event))]
	[InlineData(typeof(VideoCtlEvents_Event))]
	public void EventProviderIsCreatedForAConnectionPointContainerAndDisposed(Type events)
	{
		Type provider = events.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
		((IDisposable)Activator.CreateInstance(provider, new StandInControl())).Dispose();
		// Activator wraps constructor exceptions in TargetInvocationException, so the cast failure
		// is read from InnerException.
		Exception refused = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, new object()));
		Assert.IsType<InvalidCastException>(refused.InnerException);
	}
}
