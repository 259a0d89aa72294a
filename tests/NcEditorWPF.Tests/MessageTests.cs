/*
 * Tests the message bridge between the editor and the engine. A command is sent with a typed param
 * and turned into Lua request text, and the engine's answer is parsed back into that same param
 * object. Notifications are parsed and handed either to a handler registered for their param type
 * or to a common event. The events these tests subscribe to are static and shared, so each test
 * removes its handlers in a finally block. Tests that change process state, such as the current
 * culture, restore it the same way.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LuaNet;
using NcEditorEngine;
using NcEditorWPF.Helper;
using NcEditorWPF.Message;
using Xunit;

namespace NcEditorWPF.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// A complete part record in the answer's Lua table form. Text fields use Lua's level-2
        /// long brackets, [==[ ... ]==], so a value can hold a single ']' without ending the
        /// string. The answer test below uses this record as the well-formed first element of a
        /// list.
        /// </summary>
        private const string Part3 = "{part_id=3,part_type=1,part_name=[==[A]==],total_count=4,nest_count=1,priority=0,rotate_style=0," +
            "thickness=2.5,leg_thickness=0,length=600,width=40,height=40,area=1,id=[==[j3]==],description=[==[]==],message=[==[]==],}";

        /// <summary>
        /// xUnit creates a new instance for each test, so this check runs before every test.
        /// </summary>
        public MessageTests()
        {
            Assert.NotNull(Program.DataService.Adapter);
        }

        [Fact]
        public void CommandRequestGoesToTheEngineAndItsAnswerFillsTheCommandParam()
        {
            // SendCommand runs the lambda on the new command's param before sending it; here the
            // param asks for parts 3 and 5.
            var cmd = NcCommandHelper.SendCommand<CommandGetPartInfoParam>("Nest.GetPartInfo", p => p.Parts = new List<int> { 3, 5 });

            // The engine takes the request and answers it in its Lua form, into the command's own param.
            Assert.Equal("RequestMessage", Engine.LastMessage.Key);
            Assert.True(cmd.Success);
            // The answer is parsed into the very object the command sent, not a copy, so callers
            // read results from cmd.Param.
            Assert.Same(cmd.Param, cmd.Answer.Content.Param);
            Assert.Equal(0, cmd.Answer.Content.ErrCode);
            Assert.Equal("", cmd.Answer.Content.NotifyEventName);
            // The stand-in nests nothing: no part comes back.
            Assert.Empty(cmd.Param.PartsInfo);

            // Rebuilds the request text the command produced. DoString returning 0 means the Lua
            // state ran it without error, so the request is valid Lua.
            string request = MessageParse.GetCmdMsgRequest(cmd.Command);
            Assert.Equal(0, CLuaDLL.DoString(MessageParse.Lua.LuaState, request));
            Assert.StartsWith("request={", request);
            Assert.Contains("group=[==[Nest]==],", request);
            Assert.Contains("name=[==[GetPartInfo]==],", request);
            // Lists are written with explicit zero-based keys and a comma after every entry: ids 3
            // and 5 become [0]=3,[1]=5.
            Assert.Contains("parts={[0]=3,[1]=5,}", request);
        }

        [Fact]
        public void CommandBuiltFromItsTypeCarriesThatTypesNameAndGroup()
        {
            // Built from the enum value alone, the command still gets both its group and its name.
            var cmd = new PCommand(CommandType.GetPartInfo);
            Assert.Equal("Nest", cmd.Group);
            Assert.Equal("GetPartInfo", cmd.Name);
        }

        [Fact]
        public void RequestWritesNumbersWithAPointUnderACommaCulture()
        {
            // The part list's cell edit sends the part's thickness; a comma would split the field in two.
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // Under de-DE, 2.5 formats as "2,5". The assert expects "2.5", so request writing must
            // not follow the current culture. The saved culture is put back in finally so later
            // tests on this thread keep theirs.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var edit = new EditPartInfo { ID = "3", Name = "A", TotalCount = 4, Thickness = 2.5 };
                var cmd = new PCommand("Nest.EditPartInfo") { Param = new CommandEditPartInfoParam { PartsInfo = new List<EditPartInfo> { edit } } };
                Assert.Contains("thickness=2.5,", MessageParse.GetCmdMsgRequest(cmd));
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TubeMadeByParamReachesThePartListByNotifyAndPartAnswerAndIsEditedAndDeleted()
        {
            // 013 sends the tube's XML; the engine's notify goes to NotifyMessage as ViewModelLocator.Init joins it.
            var tube = new WiseCamTubeUI.Models.MakingTubeModels.MakeTubeParams
            {
                TubeShape = new WiseCamTubeUI.Models.MakingTubeModels.TubeShapeParam { Width = 60, Height = 40, Thickness = 2.5 },
                Parts = new List<WiseCamTubeUI.Models.MakingTubeModels.TubePartParam> { new WiseCamTubeUI.Models.MakingTubeModels.TubePartParam { Name = "A", Length = 600, Count = 4 } },
            };
            // The args hold the param's own lists, which the next notify clears: copied as the handlers must.
            List<int> added = null, removed = null, edited = null;
            // The handler copies each list with new List<int>(...), so the values checked below
            // are those of the latest notification.
            bool onlyInfo = false;
            NotifyPartListChangeDetailParam.PartListChangeDetailNotifyHandle onChange = (s, e) =>
                (added, removed, edited, onlyInfo) = (new List<int>(e.AddParts), new List<int>(e.RemoveParts), new List<int>(e.EditParts), e.IsOnlyEditPartInfo);
            NotifyPartListChangeDetailParam.PartListChangeDetailNotifyEvent += onChange;
            // Subscribed here and removed in finally, because nothing else in the test process
            // joins the engine's notify to NotifyMessage.
            NcEditor.NcEditorNetEvent.NotifyMessageEvent += NotifyMessage.OnNotifyMessage;
            // StringToHGlobalAnsi allocates unmanaged memory that the GC never frees. FreeHGlobal
            // in finally releases it even when an assert fails.
            IntPtr xml = Marshal.StringToHGlobalAnsi(WiseCamTubeUI.Helpers.XmlHelper.Serialize(tube));
            try
            {
                Program.DataService.Adapter.SendNcEditorMsg("MakeTubeByParam", xml);
                // Queries exactly the ids the add notification reported. This relies on
                // SendNcEditorMsg having raised that notification before it returns, since added
                // is null otherwise.
                var cmd = NcCommandHelper.SendCommand<CommandGetPartInfoParam>("Nest.GetPartInfo", p => p.Parts = added);
                PartInfo part = Assert.Single(cmd.Param.PartsInfo);
                Assert.Equal(Assert.Single(added), part.ID);
                // All six fields are compared at once as a tuple. Width 60, height 40 and
                // thickness 2.5 come from the tube shape; name A, count 4 and length 600 come from
                // the tube part.
                Assert.Equal(("A", 4, 600.0, 2.5, 60.0, 40.0), (part.Name, part.TotalCount, part.Length, part.Thickness, part.Width, part.Height));

                // A cell edit of the part list (ZonePartListViewModel.EditPart): the edited id, its info only.
                var edit = new EditPartInfo { ID = part.ID.ToString(), Name = "B", TotalCount = 8 };
                // EditPartInfo carries the id as a string, so the int id is converted with
                // ToString.
                NcCommandHelper.SendCommand<CommandEditPartInfoParam>("Nest.EditPartInfo", p => p.PartsInfo = new List<EditPartInfo> { edit });
                Assert.Empty(removed);
                // An info-only edit is expected to produce one edited id, no removed ids and
                // IsOnlyEditPartInfo set.
                Assert.Equal(part.ID, Assert.Single(edited));
                Assert.True(onlyInfo);
                part = Assert.Single(NcCommandHelper.SendCommand<CommandGetPartInfoParam>("Nest.GetPartInfo", p => p.Parts = edited).Param.PartsInfo);
                Assert.Equal(("B", 8), (part.Name, part.TotalCount));

                // Deleting the zone whose id is the part id's string removes the part. The next
                // notification lists it as removed, clears the edited list and clears the
                // info-only flag.
                ZoneManagerHelper.DeleteZonesByIDs(new List<string> { part.ID.ToString() });
                Assert.Equal(part.ID, Assert.Single(removed));
                Assert.Empty(edited);
                Assert.False(onlyInfo);
                // Asking for the removed id returns no part.
                Assert.Empty(NcCommandHelper.SendCommand<CommandGetPartInfoParam>("Nest.GetPartInfo", p => p.Parts = removed).Param.PartsInfo);
            }
            finally
            {
                Marshal.FreeHGlobal(xml);
                NcEditor.NcEditorNetEvent.NotifyMessageEvent -= NotifyMessage.OnNotifyMessage;
                NotifyPartListChangeDetailParam.PartListChangeDetailNotifyEvent -= onChange;
            }
        }

        [Fact]
        public void GroupedCommandStateComesFromTheEngine()
        {
            // The zone lists ask for "Nest.<name>": the bridge hands the grouped command to the engine.
            var cmdUI = new NcEditor.CNcCmdUI();
            // True means the bridge handled the update; the engine then enables the command.
            Assert.True(CommandMessage.OnUpdateCmdMsg("Nest.DeleteZone", cmdUI));
            Assert.True(cmdUI.bEnable);
            // Without a group the name is one of the bridge's own messages, and this one is none.
            cmdUI = new NcEditor.CNcCmdUI();
            // False leaves the UI state untouched, so bEnable keeps its default false.
            Assert.False(CommandMessage.OnUpdateCmdMsg("DeleteZone", cmdUI));
            Assert.False(cmdUI.bEnable);
        }

        [Fact]
        public void AnswerMissingARequiredPartFails()
        {
            // No err_code.
            Assert.False(MessageParse.ParseAnswer(new PAnswer(), "answer={header={},verify={},content={err_msg=[==[]==],notify_event=[==[]==],},}"));
            // Not Lua.
            Assert.False(MessageParse.ParseAnswer(new PAnswer(), "answer={"));
            // A part without its required part_name ends the table array there; the parts before it stay.
            var param = new CommandGetPartInfoParam();
            var answer = new PAnswer();
            answer.Content.Param = param;
            // The second element, {part_id=4,}, lacks part_name. ParseAnswer still returns true
            // and keeps only the element before it.
            Assert.True(MessageParse.ParseAnswer(answer, "answer={header={},verify={},content={err_code=0,err_msg=[==[]==],notify_event=[==[]==]," +
                "param={partsinfo={[0]=" + Part3 + ",[1]={part_id=4,},},},},}"));
            PartInfo part = Assert.Single(param.PartsInfo);
            Assert.Equal(3, part.ID);
            Assert.Equal("A", part.Name);
            Assert.Equal(2.5, part.Thickness);
            Assert.False(part.IsLegalPart);
        }

        /// <summary>
        /// Builds a full notify message with err_code 0, so each test supplies only the event name
        /// and its param fields.
        /// </summary>
        private static string Notify(string name, string param)
        {
            return "notify={header={},verify={},content={err_code=0,err_msg=[==[]==],notify_event=[==[" + name + "]==],param={" + param + "},},}";
        }

        [Fact]
        public void NotificationReachesItsRegisteredParam()
        {
            SystemStateChangedEventArgs state = null;
            NotifySystemStateChangeParam.NotifySystemStateChangeHandle onState = (s, e) => state = e;
            NotifySystemStateChangeParam.SystemStateChangeNotifyEvent += onState;
            try
            {
                // Going by the asserts, state 0 maps to SystemState.IDLE and 1 to
                // SystemState.LOCK.
                NotifyMessage.OnNotifyMessage(Notify("SystemStateChange", "nPreState=0,nChangedState=1,"));
                Assert.Equal(SystemState.IDLE, state.PreState);
                Assert.Equal(SystemState.LOCK, state.ChangedState);
            }
            finally
            {
                NotifySystemStateChangeParam.SystemStateChangeNotifyEvent -= onState;
            }
        }

        [Fact]
        public void AuthenticationAndIllegalPartNotificationsReachTheirParams()
        {
            // UserService and ZonePartListViewModel subscribe to these as the program starts;
            // subscribing registers the params.
            string tips = null;
            // These handlers read the param from the PNotify sender and ignore the event args.
            NotifyMessage.NotifyMsgHandle onAuth = (s, e) => tips = (((PNotify)s).Content.Param as NotifyAuthDialogParam).Tips;
            List<int> illegal = null;
            NotifyMessage.NotifyMsgHandle onIllegal = (s, e) => illegal = new List<int>((((PNotify)s).Content.Param as NotifyPartListChangeDetailParam).AddParts);
            NotifyAuthDialogParam.AuthDialogNotifyEvent += onAuth;
            NotigyIllegalPartListChangeDetailParam.IllegalPartListChangeDetailNotifyEvent += onIllegal;
            try
            {
                NotifyMessage.OnNotifyMessage(Notify("ShowAuthenticationDialog", "authentication_tip=[==[sign in]==],"));
                Assert.Equal("sign in", tips);
                // add_partids with keys 0 and 1 becomes the list {7, 8}, in key order.
                NotifyMessage.OnNotifyMessage(Notify("IllegalPartListChangeDetail", "add_partids={[0]=7,[1]=8,},remove_partids={},edit_partids={},onlyedit_partinfo=0,"));
                Assert.Equal(new List<int> { 7, 8 }, illegal);
            }
            finally
            {
                NotifyAuthDialogParam.AuthDialogNotifyEvent -= onAuth;
                NotigyIllegalPartListChangeDetailParam.IllegalPartListChangeDetailNotifyEvent -= onIllegal;
            }
        }

        [Fact]
        public void UnregisteredNotificationGoesToTheCommonEvent()
        {
            PNotify common = null;
            NotifyMessage.NotifyMsgHandle onCommon = (s, e) => common = (PNotify)s;
            NotifyMessage.CommondNotifyMsgEvent += onCommon;
            try
            {
                // No param is registered for this event name, so it reaches CommondNotifyMsgEvent
                // with its name intact.
                NotifyMessage.OnNotifyMessage(Notify("NoSuchNotify", ""));
                Assert.Equal("NoSuchNotify", common.Content.NotifyEventName);
                // Reset so the next assert sees only what the malformed message does.
                common = null;
                // A notification that doesn't parse reaches nobody.
                NotifyMessage.OnNotifyMessage("notify={");
                Assert.Null(common);
            }
            finally
            {
                NotifyMessage.CommondNotifyMsgEvent -= onCommon;
            }
        }
    }
}
