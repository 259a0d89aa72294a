/*
 * Drives NcEditorAdapter against the engine's recorded last message. A string key and the matching
 * NcEditorMsg member must send identical messages, and unknown keys are dropped. Global parameters
 * and authentication fields must read back what was written. Engine open and new-file callbacks
 * must surface as the static NcEditorNetEvent events.
 */
using System;
using System.Runtime.InteropServices;
using NcEditor;
using NcEditorEngine;
using Xunit;

namespace NcEditor.Tests
{
	public class NcEditorAdapterTests
	{
		private readonly NcEditorAdapter adapter = new NcEditorAdapter(IntPtr.Zero);

		[Fact]
		public void KeyAndMemberReachTheEngineAsTheSameMessage()
		{
			adapter.SendNcEditorMsg("GetWorkTable", new IntPtr(3), new IntPtr(4));
			EngineMessage byKey = Engine.LastMessage;
			adapter.SendNcEditorMsg(NcEditorMsg.TM_GET_WORKTABLE, new IntPtr(3), new IntPtr(4));

			Assert.Equal(byKey, Engine.LastMessage);
			Assert.Equal(32803, byKey.Id);
			Assert.Equal("GetWorkTable", byKey.Key);
			Assert.Equal(64, byKey.Target);
			Assert.Equal(new IntPtr(3), byKey.WParam);
			Assert.Equal(new IntPtr(4), byKey.LParam);

			// A key that no member carries is not sent, and its command is not handled.
			Assert.Equal(0, adapter.SendNcEditorMsg("NoSuchMessage", new IntPtr(9), IntPtr.Zero));
			// LastMessage still equals the earlier message, so nothing was sent for the unknown
			// key.
			Assert.Equal(byKey, Engine.LastMessage);
			var cmdUI = new CNcCmdUI();
			Assert.False(adapter.OnUpdateCmdMsg("NoSuchMessage", cmdUI));
			Assert.False(cmdUI.bEnable);
		}

		[Fact]
		public void GlobalParamSetIsReadBack()
		{
			Assert.Equal("", NcEditorAdapter.GetGlobalParams("Others", "TestNeverSet"));
			// SetGlobalParam takes no section, and the value is read back under the "System"
			// section.
			NcEditorAdapter.SetGlobalParam("TubeAutoTechnics", "True");
			Assert.Equal("True", NcEditorAdapter.GetGlobalParams("System", "TubeAutoTechnics"));
		}

		[Fact]
		public void AuthenticationInfoIsReadBackForTheMaskedFields()
		{
			NcEditorAdapter.SetAuthenticationInfo(1 | 1024, new NcEditorAdapter.AuthenticationParamCache { UserToken = "token", ExpireDate = "2030-01-01", IpAddress = "not set" });
			var read = new NcEditorAdapter.AuthenticationParamCache { IpAddress = "kept" };
			// IpAddress was passed to the write without a matching mask bit, so the read with the
			// extra bit 4 returns an empty string in place of "kept".
			NcEditorAdapter.GetAuthenticationInfo(1 | 4 | 1024, read);
			Assert.Equal("token", read.UserToken);
			Assert.Equal("2030-01-01", read.ExpireDate);
			Assert.Equal("", read.IpAddress);

			var unmasked = new NcEditorAdapter.AuthenticationParamCache { UserToken = "kept" };
			// With only 1024 in the mask, UserToken keeps its value, so fields outside the mask
			// are left alone.
			NcEditorAdapter.GetAuthenticationInfo(1024, unmasked);
			Assert.Equal("kept", unmasked.UserToken);
		}

		[Fact]
		public void EngineCallbacksRaiseTheNetEvents()
		{
			// The file name carries a non-ASCII character, so the path must survive the UTF-16
			// marshalling to the engine and back.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "part_\u7ba1.ncex");
			string opened = null;
			string preOpened = null;
			bool created = false;
			NcEditorNetEvent.PostOpenFileEventHandler onOpen = (p, state) => opened = p;
			NcEditorNetEvent.PostNewFileEventHandler onNew = () => created = true;
			NcEditorNetEvent.PreOpenFileEventHandler allow = p => { preOpened = p; return true; };
			NcEditorNetEvent.PostOpenFileEvent += onOpen;
			NcEditorNetEvent.PostNewFileEvent += onNew;
			// StringToHGlobalUni allocates unmanaged memory. It is freed in finally, along with
			// unsubscribing the static events so these handlers do not reach later tests.
			IntPtr pathPtr = Marshal.StringToHGlobalUni(path);
			try
			{
				// With no pre-open subscriber the open is vetoed.
				adapter.SendNcEditorMsg("OpenFileWithPath", pathPtr, IntPtr.Zero);
				Assert.Null(opened);

				NcEditorNetEvent.PreOpenFileEvent += allow;
				adapter.SendNcEditorMsg(NcEditorMsg.TM_OPENFILE_PATHGIVEN, pathPtr, IntPtr.Zero);
				Assert.Equal(path, preOpened);
				Assert.Equal(path, opened);

				adapter.SendNcEditorMsg("NewFile");
				Assert.True(created);
			}
			finally
			{
				Marshal.FreeHGlobal(pathPtr);
				NcEditorNetEvent.PreOpenFileEvent -= allow;
				NcEditorNetEvent.PostOpenFileEvent -= onOpen;
				NcEditorNetEvent.PostNewFileEvent -= onNew;
			}
		}
	}
}
