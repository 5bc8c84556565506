/*
 * Calls the chat SDK's C# binding directly, without starting the app, and checks what reaches the
 * Java side. JNIEnv.Calls holds one text record per received call, in the form
 * class.method(arguments). Neither test clears that record, so each check only asks that its calls
 * are present, not that they are the only ones.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Application = Android.App.Application;
using JNIEnv = Android.Runtime.JNIEnv;
using Intercom = IO.Intercom.Android.Sdk.Intercom;
using IntercomPushManager = IO.Intercom.Android.Sdk.IntercomPushManager;
using Registration = IO.Intercom.Android.Sdk.Identity.Registration;
using UnreadConversationCountEventArgs = IO.Intercom.Android.Sdk.UnreadConversationCountEventArgs;

namespace NewsApp.Tests
{
	// The chat SDK's binding (001_IOIntercom) calls Java through the Mono.Android stand-in, which
	// records each call it receives (class.method(args as text)).
	public class BindingTests
	{
		/// <summary>
		/// Compares by text: each expected string must equal the ToString of some recorded call.
		/// Order and extra calls do not matter.
		/// </summary>
		static void AssertReceived (params string [] expected)
		{
			var received = JNIEnv.Calls.Select (c => c.ToString ()).ToList ();
			foreach (var call in expected)
				Assert.Contains (call, received);
		}

		[Fact]
		public void InitializeComposerAndLauncherReachTheSdk ()
		{
			Intercom.Initialize (new Application (), "api-key", "app-id");
			Intercom.Client ().DisplayMessageComposer ("text");
			Intercom.Client ().SetLauncherVisibility (Intercom.Gone);

			// The C# constant Intercom.Gone is expected to arrive as the Java constant
			// Intercom.GONE.
			AssertReceived (
				"io/intercom/android/sdk/Intercom.initialize(new Application(), \"api-key\", \"app-id\")",
				"io/intercom/android/sdk/Intercom.displayMessageComposer(\"text\")",
				"io/intercom/android/sdk/Intercom.setLauncherVisibility(Intercom.GONE)");
		}

		[Fact]
		public void PublicCallsReachTheSdkWithTheirArguments ()
		{
			var client = Intercom.Client ();
			client.RegisterIdentifiedUser (Registration.Create ().WithUserId ("user-42"));
			client.RegisterUnidentifiedUser ();
			client.UpdateUser (new Dictionary<string, object> { { "name", "Ann" }, { "visits", 3 } });
			client.Reset ();
			client.LogEvent ("opened-article");
			client.LogEvent ("shared-article", new Dictionary<string, object> { { "id", "a1" } });
			client.DisplayMessenger ();
			client.DisplayConversationsList ();
			client.DisplayMessageComposer ();
			client.SetInAppMessageVisibility (Intercom.Visible);
			// The discard reads the property only for the Java call it makes; the value itself is
			// not checked.
			_ = client.UnreadConversationCount;
			// Adding and removing the handler are expected to show up as listener registration and
			// removal on the Java side, each recorded with a new listener implementor.
			System.EventHandler<UnreadConversationCountEventArgs> onCount = (s, e) => { };
			client.UnreadConversationCountEvent += onCount;
			client.UnreadConversationCountEvent -= onCount;
			client.HandlePushMessage ();
			// Constructing the push manager is recorded as a constructor call, which shows as
			// <init>.
			new IntercomPushManager ();

			const string sdk = "io/intercom/android/sdk/Intercom.";
			AssertReceived (
				sdk + "registerIdentifiedUser(Registration.create().withUserId(\"user-42\"))",
				sdk + "registerUnidentifiedUser()",
				sdk + "updateUser({name=\"Ann\", visits=3})",
				sdk + "reset()",
				sdk + "logEvent(\"opened-article\")",
				sdk + "logEvent(\"shared-article\", {id=\"a1\"})",
				sdk + "displayMessenger()",
				sdk + "displayConversationsList()",
				sdk + "displayMessageComposer()",
				sdk + "setInAppMessageVisibility(Intercom.VISIBLE)",
				sdk + "getUnreadConversationCount()",
				sdk + "addUnreadConversationCountListener(new UnreadConversationCountListenerImplementor())",
				sdk + "removeUnreadConversationCountListener(new UnreadConversationCountListenerImplementor())",
				sdk + "handlePushMessage()",
				"io/intercom/android/sdk/IntercomPushManager.<init>()");
		}
	}
}
