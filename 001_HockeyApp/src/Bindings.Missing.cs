// Binding types that the files of this library name but that were not among them (the SDK's
// net.hockeyapp.android metrics-model interfaces, Extension, FeedbackAttachment, FeedbackMessage and
// TelemetryData's abstract members), declared just as far as those files use them.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace HockeyApp.Metrics.Model
{
	[Register ("net/hockeyapp/android/metrics/model/IJsonSerializable", DoNotGenerateAcw=true)]
	public interface IJsonSerializable : IJavaObject
	{
	}

	[Register ("net/hockeyapp/android/metrics/model/ITelemetry", DoNotGenerateAcw=true)]
	public interface ITelemetry : IJavaObject
	{
	}

	[Register ("net/hockeyapp/android/metrics/model/Extension", DoNotGenerateAcw=true)]
	public partial class Extension : Java.Lang.Object
	{
	}

	public abstract partial class TelemetryData
	{
		public abstract string BaseType { get; }

		public abstract string EnvelopeName { get; }

		public abstract IDictionary<string, string> Properties { get; set; }
	}
}

namespace HockeyApp.Objects
{
	[Register ("net/hockeyapp/android/objects/FeedbackAttachment", DoNotGenerateAcw=true)]
	public partial class FeedbackAttachment : Java.Lang.Object
	{
	}

	[Register ("net/hockeyapp/android/objects/FeedbackMessage", DoNotGenerateAcw=true)]
	public partial class FeedbackMessage : Java.Lang.Object
	{
	}
}
