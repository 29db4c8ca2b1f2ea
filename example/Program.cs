using System;
using System.Runtime.InteropServices;
using InlineMultimedia;
using InlineMultimedia.Stubs;

// On Windows a caller writes new HTMLInlineSoundCtl() or new HTMLInlineVideoCtl(); here the stand-in takes its place.
StandInControl control = new StandInControl();

BGSound sound = control;
sound.Play();
sound.DisplayUI();
sound.Stop();

VideoCtl video = control;
video.Play();
video.DisplayUI();
video.Stop();

// The runtime's part for events: create the provider that the _Event interface names, then dispose it.
foreach (Type events in new[] { typeof(BGSoundEvents_Event), typeof(VideoCtlEvents_Event) })
{
	Type provider = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(events, typeof(ComEventInterfaceAttribute))).EventProvider;
	IDisposable instance = (IDisposable)Activator.CreateInstance(provider, control);
	Console.WriteLine(provider.Name + " created");
	instance.Dispose();
	Console.WriteLine(provider.Name + " disposed");
}
