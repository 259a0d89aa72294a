/*
 * Carries notifications between the code that raises them and any number of subscribers, with one
 * static channel per event. A subscriber attaches to a public static event, and the private static
 * delegate field behind that event collects its handlers. The matching On method invokes every
 * attached handler in the order they were added. Adding and removing handlers take a lock, but
 * raising does not: each On method works from a snapshot of its field. Because no instance state
 * exists, every subscriber and raiser in the process shares the same handler lists, and each
 * bool-returning On method returns false when nothing is attached.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace NcEditor
{
	/// <summary>
	/// Only static members exist here, so creating an instance gives no separate set of handlers.
	/// Handlers, and the objects they target, stay referenced by the static fields until they are
	/// removed.
	/// </summary>
	public class NcEditorNetEvent
	{
		public static event NcEditorNetEvent.PostNewFileEventHandler PostNewFileEvent
		{
			// On a static accessor, Synchronized locks on the type object, so adds and removes for
			// all events in this class run one at a time. Without the lock, += reads, combines and
			// writes the field in separate steps, and two threads subscribing at once could lose
			// one subscription.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.postNewFileHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.postNewFileHandler -= value; }
		}

		public static void OnPostNewFile()
		{
			// The field is copied into a local before the null test. A remove on another thread
			// between the test and the call therefore cannot leave a null to invoke. A handler
			// removed after the copy is taken may still run once.
			NcEditorNetEvent.PostNewFileEventHandler handler = NcEditorNetEvent.postNewFileHandler;
			if (handler != null)
			{
				// If a handler throws, the handlers after it in the list are skipped and the
				// exception reaches the caller. This holds for every On method here.
				handler();
			}
		}

		public static event NcEditorNetEvent.PostOpenFileEventHandler PostOpenFileEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.postOpenFileHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.postOpenFileHandler -= value; }
		}

		/// <summary>
		/// Both arguments go to each handler unchanged; no check is made on the path or the state
		/// value here.
		/// </summary>
		public static void OnPostOpenFile(string filePath_, int nFileState_)
		{
			NcEditorNetEvent.PostOpenFileEventHandler handler = NcEditorNetEvent.postOpenFileHandler;
			if (handler != null)
			{
				handler(filePath_, nFileState_);
			}
		}

		public static event NcEditorNetEvent.PostImportFileEventHandler PostImportFileEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.postImportFileHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.postImportFileHandler -= value; }
		}

		public static void OnPostImportFile(string filePath_)
		{
			NcEditorNetEvent.PostImportFileEventHandler handler = NcEditorNetEvent.postImportFileHandler;
			if (handler != null)
			{
				handler(filePath_);
			}
		}

		public static event NcEditorNetEvent.PostSaveFileEventHandler PostSaveFileEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.postSaveFileHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.postSaveFileHandler -= value; }
		}

		public static void OnPostSaveFile(string filePath_)
		{
			NcEditorNetEvent.PostSaveFileEventHandler handler = NcEditorNetEvent.postSaveFileHandler;
			if (handler != null)
			{
				handler(filePath_);
			}
		}

		public static event NcEditorNetEvent.PostAsynSaveFileEventHandler PostAsynSaveFileEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.postAsynSaveFileHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.postAsynSaveFileHandler -= value; }
		}

		public static void OnPostAsynSaveFile(int status_)
		{
			NcEditorNetEvent.PostAsynSaveFileEventHandler handler = NcEditorNetEvent.postAsynSaveFileHandler;
			if (handler != null)
			{
				handler(status_);
			}
		}

		public static event NcEditorNetEvent.PreOpenFileEventHandler PreOpenFileEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.preOpenFileHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.preOpenFileHandler -= value; }
		}

		public static bool OnPreOpenFile(string filePath_)
		{
			NcEditorNetEvent.PreOpenFileEventHandler handler = NcEditorNetEvent.preOpenFileHandler;
			// When several handlers are attached, all of them run, but only the last one's return
			// value is kept. For example, handlers returning false and then true give true. With
			// no handler, && short-circuits to false, so a caller cannot tell "no subscriber" from
			// "declined".
			return handler != null && handler(filePath_);
		}

		public static event NcEditorNetEvent.PreSaveFileEventHandler PreSaveFileEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.preSaveFileHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.preSaveFileHandler -= value; }
		}

		public static void OnPreSaveFile(string filePath_)
		{
			NcEditorNetEvent.PreSaveFileEventHandler handler = NcEditorNetEvent.preSaveFileHandler;
			if (handler != null)
			{
				handler(filePath_);
			}
		}

		public static event NcEditorNetEvent.UpdateTitleEventHandler UpdateTitleEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.updateTitleHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.updateTitleHandler -= value; }
		}

		public static void OnUpdateTitle(string strTitle_)
		{
			NcEditorNetEvent.UpdateTitleEventHandler handler = NcEditorNetEvent.updateTitleHandler;
			if (handler != null)
			{
				handler(strTitle_);
			}
		}

		/// <summary>
		/// This event and its field actionPostDoHandler are typed with ActionPreDoEventHandler.
		/// That delegate type fixes the signature to one int, and subscribers must supply a
		/// delegate of that type.
		/// </summary>
		public static event NcEditorNetEvent.ActionPreDoEventHandler ActionPostDoEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.actionPostDoHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.actionPostDoHandler -= value; }
		}

		public static void OnActionPostDo(int nActionType_)
		{
			NcEditorNetEvent.ActionPreDoEventHandler handler = NcEditorNetEvent.actionPostDoHandler;
			if (handler != null)
			{
				handler(nActionType_);
			}
		}

		public static event NcEditorNetEvent.PreSetWorkOffsetEventHandler PreSetWorkOffsetEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.preSetWorkOffsetHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.preSetWorkOffsetHandler -= value; }
		}

		public static bool OnPreSetWorkOffset(int type_, double x_, double y_, double z_)
		{
			NcEditorNetEvent.PreSetWorkOffsetEventHandler handler = NcEditorNetEvent.preSetWorkOffsetHandler;
			// The same last-handler rule applies. The offset type and all three coordinates reach
			// each handler unchanged, e.g. (1, 10.0, 20.0, 0.0) arrives exactly as given, with no
			// range check.
			return handler != null && handler(type_, x_, y_, z_);
		}

		public static event NcEditorNetEvent.OffsetOriginNotifyEventHandler OffsetOriginNotifyEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.offsetOriginNotifyHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.offsetOriginNotifyHandler -= value; }
		}

		public static bool OnOffsetOriginNotify(double x_, double y_)
		{
			NcEditorNetEvent.OffsetOriginNotifyEventHandler handler = NcEditorNetEvent.offsetOriginNotifyHandler;
			// Returns false both when no handler is attached and when the last handler returns
			// false.
			return handler != null && handler(x_, y_);
		}

		public static event NcEditorNetEvent.TubeParamChangedEventHandler TubeParamChangedEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.tubeParamChangedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.tubeParamChangedHandler -= value; }
		}

		public static void OnTubeParamChanged()
		{
			NcEditorNetEvent.TubeParamChangedEventHandler handler = NcEditorNetEvent.tubeParamChangedHandler;
			if (handler != null)
			{
				handler();
			}
		}

		public static event NcEditorNetEvent.PopupMenuEventHandler PopupMenuEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.popupMenuHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.popupMenuHandler -= value; }
		}

		public static bool OnPopupMenu()
		{
			NcEditorNetEvent.PopupMenuEventHandler handler = NcEditorNetEvent.popupMenuHandler;
			// No arguments are passed, so a handler can only decide from state it holds itself;
			// the result is the last handler's value.
			return handler != null && handler();
		}

		public static event NcEditorNetEvent.CadSelectedEventHandler CadSelectedEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.cadSelectedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.cadSelectedHandler -= value; }
		}

		public static bool OnCadSelected(int nNum_)
		{
			NcEditorNetEvent.CadSelectedEventHandler handler = NcEditorNetEvent.cadSelectedHandler;
			// Passes nNum_ through unchanged, including zero or negative values.
			return handler != null && handler(nNum_);
		}

		/// <summary>
		/// Unlike the other events, this one uses Action&lt;int, List&lt;int&gt;&gt; rather than a
		/// nested delegate type, so any matching lambda or method group can subscribe directly.
		/// </summary>
		public static event Action<int, List<int>> SelectionChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.selectionChangedHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.selectionChangedHandler -= value; }
		}

		public static void OnSelectionChanged(int nZoneID_, List<int> lstPartID_)
		{
			Action<int, List<int>> handler = NcEditorNetEvent.selectionChangedHandler;
			if (handler != null)
			{
				// The same list reference reaches every handler and stays with the caller. A
				// handler that changes the list changes what later handlers and the caller see. A
				// null list is passed on as is.
				handler(nZoneID_, lstPartID_);
			}
		}

		public static event NcEditorNetEvent.SendMsgToUIEventHandler SendMsgToUIEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.sendMsgToUIHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.sendMsgToUIHandler -= value; }
		}

		public static bool OnSendMsgToUI(string strMsg_, ValueType lParam_)
		{
			NcEditorNetEvent.SendMsgToUIEventHandler handler = NcEditorNetEvent.sendMsgToUIHandler;
			// A struct passed as lParam_ arrives boxed, and handlers must unbox it to its exact
			// type. The last handler's bool is returned.
			return handler != null && handler(strMsg_, lParam_);
		}

		public static event NcEditorNetEvent.LogMsgEventHandler LogMsgEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.logMsgHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.logMsgHandler -= value; }
		}

		public static bool OnLogMsg(int nlogLevel_, string strMsg_)
		{
			NcEditorNetEvent.LogMsgEventHandler handler = NcEditorNetEvent.logMsgHandler;
			// The level and text go to each handler untouched; the returned value comes from the
			// last handler only.
			return handler != null && handler(nlogLevel_, strMsg_);
		}

		public static event NcEditorNetEvent.ZoneSwitchMsgToUIEventHandler ZoneSwitchMsgToUIEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.zoneSwitchMsgToUIHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.zoneSwitchMsgToUIHandler -= value; }
		}

		public static bool OnZoneSwitchMsgToUI(string strMsg_, ValueType lParam_)
		{
			NcEditorNetEvent.ZoneSwitchMsgToUIEventHandler handler = NcEditorNetEvent.zoneSwitchMsgToUIHandler;
			// Same shape as OnSendMsgToUI but backed by its own field, so subscribers to one of
			// the two never receive calls raised through the other.
			return handler != null && handler(strMsg_, lParam_);
		}

		/// <summary>
		/// The public event is spelled ShowDiaogEvent, while the raising method is OnShowWPFDialog
		/// and the field is showDialogHandler; subscribers must use the event name as spelled.
		/// </summary>
		public static event NcEditorNetEvent.ShowWPFDialogEventHandler ShowDiaogEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.showDialogHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.showDialogHandler -= value; }
		}

		public static void OnShowWPFDialog(int EditMode, int DialogID, ValueType hWnd)
		{
			NcEditorNetEvent.ShowWPFDialogEventHandler handler = NcEditorNetEvent.showDialogHandler;
			if (handler != null)
			{
				// hWnd travels as a boxed ValueType and is not checked for null before the
				// handlers receive it.
				handler(EditMode, DialogID, hWnd);
			}
		}

		public static event NcEditorNetEvent.CloseWPFDialogEventHandler CloseDiaogEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.closeDialogHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.closeDialogHandler -= value; }
		}

		public static void OnCloseWPFDialog(int DialogID)
		{
			NcEditorNetEvent.CloseWPFDialogEventHandler handler = NcEditorNetEvent.closeDialogHandler;
			// No result comes back, so the raiser cannot learn whether any handler closed a dialog
			// for this DialogID.
			if (handler != null)
			{
				handler(DialogID);
			}
		}

		public static event NcEditorNetEvent.NotifyMessageEventHandler NotifyMessageEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.notifyMessageHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.notifyMessageHandler -= value; }
		}

		/// <summary>
		/// The raising method's name ends in Event, unlike the other On methods; callers must use
		/// it as spelled.
		/// </summary>
		public static void OnNotifyMessageEvent(string strMsg_)
		{
			NcEditorNetEvent.NotifyMessageEventHandler handler = NcEditorNetEvent.notifyMessageHandler;
			if (handler != null)
			{
				handler(strMsg_);
			}
		}

		public static event NcEditorNetEvent.RestartAPPEventHandler RestartAPPEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { NcEditorNetEvent.restartAppHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { NcEditorNetEvent.restartAppHandler -= value; }
		}

		public static void OnRestartAPP()
		{
			NcEditorNetEvent.RestartAPPEventHandler handler = NcEditorNetEvent.restartAppHandler;
			if (handler != null)
			{
				// When nothing is attached this returns silently, and the caller gets no sign that
				// no restart was handled.
				handler();
			}
		}

		/// <summary>
		/// Each field is null until its first add. Removing the last handler sets it back to null,
		/// because Delegate.Remove returns null for an empty list, which is why every On method
		/// tests for null.
		/// </summary>
		private static NcEditorNetEvent.PostNewFileEventHandler postNewFileHandler;

		private static NcEditorNetEvent.PostOpenFileEventHandler postOpenFileHandler;

		private static NcEditorNetEvent.PostImportFileEventHandler postImportFileHandler;

		private static NcEditorNetEvent.PostSaveFileEventHandler postSaveFileHandler;

		private static NcEditorNetEvent.PostAsynSaveFileEventHandler postAsynSaveFileHandler;

		private static NcEditorNetEvent.PreOpenFileEventHandler preOpenFileHandler;

		private static NcEditorNetEvent.PreSaveFileEventHandler preSaveFileHandler;

		private static NcEditorNetEvent.UpdateTitleEventHandler updateTitleHandler;

		private static NcEditorNetEvent.ActionPreDoEventHandler actionPostDoHandler;

		private static NcEditorNetEvent.PreSetWorkOffsetEventHandler preSetWorkOffsetHandler;

		private static NcEditorNetEvent.OffsetOriginNotifyEventHandler offsetOriginNotifyHandler;

		private static NcEditorNetEvent.TubeParamChangedEventHandler tubeParamChangedHandler;

		private static NcEditorNetEvent.PopupMenuEventHandler popupMenuHandler;

		private static NcEditorNetEvent.CadSelectedEventHandler cadSelectedHandler;

		/// <summary>
		/// Backing field for SelectionChanged. Like the others it is reached only through the
		/// synchronized accessors and the snapshot in its On method.
		/// </summary>
		private static Action<int, List<int>> selectionChangedHandler;

		private static NcEditorNetEvent.SendMsgToUIEventHandler sendMsgToUIHandler;

		private static NcEditorNetEvent.LogMsgEventHandler logMsgHandler;

		private static NcEditorNetEvent.ZoneSwitchMsgToUIEventHandler zoneSwitchMsgToUIHandler;

		private static NcEditorNetEvent.ShowWPFDialogEventHandler showDialogHandler;

		private static NcEditorNetEvent.CloseWPFDialogEventHandler closeDialogHandler;

		private static NcEditorNetEvent.NotifyMessageEventHandler notifyMessageHandler;

		private static NcEditorNetEvent.RestartAPPEventHandler restartAppHandler;

		/// <summary>
		/// Nested public delegate types define each event's signature; those returning bool feed
		/// the bool-returning On methods.
		/// </summary>
		public delegate void PostNewFileEventHandler();

		public delegate void PostOpenFileEventHandler(string filePath_, int nFileState_);

		public delegate void PostImportFileEventHandler(string filePath_);

		public delegate void PostSaveFileEventHandler(string filePath_);

		public delegate void PostAsynSaveFileEventHandler(int status_);

		/// <summary>
		/// Returns bool, unlike PreSaveFileEventHandler, so only the open path gets an answer back
		/// from subscribers.
		/// </summary>
		public delegate bool PreOpenFileEventHandler(string filePath_);

		public delegate void PreSaveFileEventHandler(string filePath_);

		public delegate void UpdateTitleEventHandler(string strTitle_);

		/// <summary>
		/// This type also defines the signature of ActionPostDoEvent.
		/// </summary>
		public delegate void ActionPreDoEventHandler(int nActionType_);

		public delegate bool PreSetWorkOffsetEventHandler(int type_, double x_, double y_, double z_);

		public delegate bool OffsetOriginNotifyEventHandler(double x_, double y_);

		public delegate void TubeParamChangedEventHandler();

		public delegate bool PopupMenuEventHandler();

		public delegate bool CadSelectedEventHandler(int nNum_);

		/// <summary>
		/// SendMsgToUIEventHandler and ZoneSwitchMsgToUIEventHandler have identical signatures but
		/// are distinct types. An instance of one cannot be assigned to the other event without
		/// wrapping it in a new delegate.
		/// </summary>
		public delegate bool SendMsgToUIEventHandler(string strMsg_, ValueType lParam_);

		public delegate bool LogMsgEventHandler(int nlogLevel_, string strMsg_);

		public delegate bool ZoneSwitchMsgToUIEventHandler(string strMsg_, ValueType lParam_);

		/// <summary>
		/// The window handle is typed as ValueType, so any boxed struct is accepted here at compile
		/// time.
		/// </summary>
		public delegate void ShowWPFDialogEventHandler(int EditMode, int DialogID, ValueType hWnd);

		public delegate void CloseWPFDialogEventHandler(int DialogID);

		public delegate void NotifyMessageEventHandler(string strMsg_);

		/// <summary>
		/// Takes no arguments and returns nothing, so handlers get neither context nor a way to
		/// report a result.
		/// </summary>
		public delegate void RestartAPPEventHandler();
	}
}
