/*
 * Declares the parameter objects exchanged with the NC editor and the static helper that sends
 * them. Command parameter classes put Lua* attributes on what goes out in the request and
 * DeserializeLua* attributes on what the answer fills in. One PParam instance can therefore travel
 * out and come back populated. Collections are created in constructors because the deserializer
 * fills some lists in place and builds others from the current list's type. CommandMessage
 * marshals request text to the adapter and hands the answer text to MessageParse; it also queues
 * plain string commands on the UI thread.
 */
using System;
using System.Collections.Generic;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.Message
{
    public class CommandEditResultInfoParam : PParam
    {
        public CommandEditResultInfoParam()
        {
            TubeResultsInfo = new List<EditResultInfo>();
        }

        /// <summary>
        /// Serialized as editresults={[0]={...},...}. Each element is written only because
        /// EditResultInfo carries a class-level LuaTable attribute.
        /// </summary>
        [LuaTableArray("editresults")]
        public List<EditResultInfo> TubeResultsInfo
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The class-level attribute is what allows nested writing, though inside a list each element's
    /// key is its index rather than this name.
    /// </summary>
    [LuaTable("editresultinfo")]
    public class EditResultInfo
    {
        /// <summary>
        /// Written with LuaValue, so the id text appears unquoted, as result_id=...,.
        /// </summary>
        [LuaValue("result_id")]
        public string ID
        {
            get;
            set;
        }

        [LuaStringValue("name")]
        public string Name
        {
            get;
            set;
        }

        [LuaValue("totalcount")]
        public int TotalCount
        {
            get;
            set;
        }

        public void InitByResultInfo(Model.TubeResult changeedResult)
        {
            ID = changeedResult.StrId;
            Name = changeedResult.StrName;
            TotalCount = changeedResult.TotalCount;
        }
    }

    public class ResultInfo
    {
        /// <summary>
        /// Parts must be non-null, because the value-array reader fills the existing list in place
        /// rather than assigning a new one.
        /// </summary>
        public ResultInfo()
        {
            Parts = new List<double>();
        }

        [DeserializeLuaValue("result_id")]
        public int ID
        {
            get;
            set;
        }

        [DeserializeLuaValue("total_count")]
        public int TotalCount
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("result_name")]
        public string Name
        {
            get;
            set;
        }

        [DeserializeLuaValue("part_count")]
        public int PartCount
        {
            get;
            set;
        }

        [DeserializeLuaValue("utilization")]
        public double Utilization
        {
            get;
            set;
        }

        [DeserializeLuaValue("thickness")]
        public double Thickness
        {
            get;
            set;
        }

        [DeserializeLuaValue("total_length")]
        public double TotalLength
        {
            get;
            set;
        }

        [DeserializeLuaValue("remain_length")]
        public double RemainedLength
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("description")]
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// The 0.0 sample selects a double converter, so each part_rate element is parsed as a
        /// double.
        /// </summary>
        [DeserializeLuaValueArray("part_rate", 0.0)]
        public List<double> Parts
        {
            get;
            set;
        }
    }

    public class CommandGetResultInfoParam : PParam
    {
        public CommandGetResultInfoParam()
        {
            // Results is sent as results={[0]=...,}. ResultsInfo must start non-null because the
            // table-array reader builds its replacement from the current list's type; reflection
            // assigns that replacement despite the private setter.
            Results = new List<int>();
            ResultsInfo = new List<ResultInfo>();
        }

        [LuaValueArray("results")]
        public List<int> Results
        {
            get;
            set;
        }

        /// <summary>
        /// Read from the same table level as resultsinfo, i.e. the current table when
        /// deserialization starts.
        /// </summary>
        [DeserializeLuaValue("basezone_id")]
        public int BasezoneId
        {
            get;
            set;
        }

        [DeserializeLuaTableArray("resultsinfo")]
        public List<ResultInfo> ResultsInfo
        {
            get;
            private set;
        }
    }

    public class CommandGetTubeCount : PParam
    {
        /// <summary>
        /// zone_id goes out in the request, and tube_count is read back into the same object.
        /// </summary>
        [LuaValue("zone_id")]
        public int ZoneID
        {
            get;
            set;
        }

        [DeserializeLuaValue("tube_count")]
        public int TubeCount
        {
            get;
            set;
        }
    }

    public class CommandSelectedOrCheckedResultParam : PParam
    {
        public CommandSelectedOrCheckedResultParam()
        {
            SelectedResults = new List<string>();
            CheckedResults = new List<string>();
        }

        /// <summary>
        /// The ids are strings but are written unquoted, so the Lua side receives bare entries such
        /// as [0]=12.
        /// </summary>
        [LuaValueArray("selectedResults")] 
        public List<string> SelectedResults
        {
            get;
            set;
        }

        [LuaValueArray("checkedResults")] 
        public List<string> CheckedResults
        {
            get;
            set;
        }
    }

    public class CommandZonesParams : PParam
    {
        public CommandZonesParams()
        {
            Zones = new List<string>();
        }

        [LuaValueArray("zone_ids")]
        public List<string> Zones
        {
            get;
            set;
        }

    }

    public class CommandSwitchZoneViewParam : PParam
    {
        public CommandSwitchZoneViewParam()
        { }

        [LuaValue("zone_id")]
        public int Zone_id
        {
            get;
            set;
        }
    }


    public class NotifyAdobeListChangeCountParam : NotifyParam
    {
        /// <summary>
        /// Registers a prototype instance under AdobeListChangeCount. C# runs a static constructor
        /// only on first use of the type, such as creating an instance or touching the static
        /// event.
        /// </summary>
        static NotifyAdobeListChangeCountParam()
        {
            NotifyMessage.RegisterNofifyParam("AdobeListChangeCount", new NotifyAdobeListChangeCountParam());
        }

        public NotifyAdobeListChangeCountParam()
        {
            AdobeListTotalCount = 0;
        }

        public static event NotifyMessage.NotifyMsgHandle AdobeListChangeCountNotifyEvent = null;

        public override void OnNotify(PNotify notify)
        {
            // Forwards the notification to subscribers of the static event, with null as the
            // second argument.
            AdobeListChangeCountNotifyEvent(notify, null);
        }

        [DeserializeLuaValue("count")]
        public int AdobeListTotalCount
        {
            get;
            set;
        }

        public override void Reset()
        {
            AdobeListTotalCount = 0;
        }
    }

    public class CommandEditPartInfoParam : PParam
    {
        public CommandEditPartInfoParam()
        {
            ShowDialog = 0;
            PartsInfo = new List<EditPartInfo>();
        }

        [LuaValue("showdialog")]
        public int ShowDialog
        {
            get;
            set;
        }

        [LuaTableArray("editparts")]
        public List<EditPartInfo> PartsInfo
        {
            get;
            set;
        }
    }

    [LuaTable("editpartinfo")]
    public class EditPartInfo
    {
        [LuaValue("part_id")]
        public string ID
        {
            get;
            set;
        }

        [LuaStringValue("name")]
        public string Name
        {
            get;
            set;
        }

        [LuaValue("totalcount")]
        public int TotalCount
        {
            get;
            set;
        }

        [LuaValue("thickness")]
        public double Thickness
        {
            get;
            set;
        }

        public void InitByPartInfo(Model.TubePart changeedPart)
        {
            ID = changeedPart.StrId;
            // TrimStart strips leading whitespace from the part name.
            Name = changeedPart.StrName.TrimStart();
            Thickness = changeedPart.Thickness;
            TotalCount = changeedPart.TotalCount;
        }
    }

    public class PartInfo
    {
        public PartInfo()
        { }

        //将value对象深拷贝一份，引用类型使用值传递
        public PartInfo(PartInfo value)
        {
            // Copies ten properties. Type, Priority, RotateStyle, CustomDegree, Angle1, Size,
            // LegThickness, Length, Width, Height, ExpandProperties, IsLegalPart and Message keep
            // their defaults.
            Name = value.Name;
            ID = value.ID;
            NestCount = value.NestCount;
            TotalCount = value.TotalCount;
            Material = value.Material;
            Thickness = value.Thickness;
            Area = value.Area;
            JoinID = value.JoinID;
            FileName = value.FileName;
            StrDesCription = value.StrDesCription;
        }

        [DeserializeLuaValue("part_id")]
        public int ID
        {
            get;
            set;
        }

        [DeserializeLuaValue("part_type")]
        public int Type
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("part_name")]
        public string Name
        {
            get;
            set;
        }

        [DeserializeLuaValue("total_count")]
        public int TotalCount
        {
            get;
            set;
        }

        [DeserializeLuaValue("nest_count")]
        public int NestCount
        {
            get;
            set;
        }

        [DeserializeLuaValue("priority")]
        public int Priority
        {
            get;
            set;
        }

        [DeserializeLuaValue("rotate_style")]
        public int RotateStyle
        {
            get;
            set;
        }

        /// <summary>
        /// Fields marked Optional may be absent from the answer; the property then keeps its
        /// default instead of failing the whole element.
        /// </summary>
        [DeserializeLuaValue("custom_degree")]
        [Optional]
        public int CustomDegree
        {
            get;
            set;
        }

        [DeserializeLuaValue("angle1")]
        [Optional]
        public double Angle1
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("size")]
        [Optional]
        public string Size
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("material")]
        [Optional]
        public string Material
        {
            get;
            set;
        }

        [DeserializeLuaValue("thickness")]
        public double Thickness
        {
            get;
            set;
        }

        [DeserializeLuaValue("leg_thickness")]
        public double LegThickness
        {
            get;
            set;
        }

        [DeserializeLuaValue("length")]
        public double Length
        {
            get;
            set;
        }

        /// <summary>
        /// Length and thickness as metric GYUnit values, as the part list shows them.
        /// </summary>
        public NcEditorWPF.Model.GYUnit LengthGYUnit => new NcEditorWPF.Model.GYUnit(Length, NcEditorWPF.Model.Unit.UNIT_METRIC);

        public NcEditorWPF.Model.GYUnit ThicknessGYUnitValue => new NcEditorWPF.Model.GYUnit(Thickness, NcEditorWPF.Model.Unit.UNIT_METRIC);

        [DeserializeLuaValue("width")]
        public double Width
        {
            get;
            set;
        }

        [DeserializeLuaValue("height")]
        public double Height
        {
            get;
            set;
        }

        [DeserializeLuaValue("area")]
        public double Area
        {
            get;
            set;
        }

        /// <summary>
        /// Maps the Lua text key id, which is separate from the numeric part_id above.
        /// </summary>
        [DeserializeLuaStringValue("id")]
        public string JoinID
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("file_name")]
        [Optional]
        public string FileName
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("expand_properties")]
        [Optional]
        public string ExpandProperties
        {
            get;
            set;
        }

        /// <summary>
        /// Read as an int, where any nonzero value means true.
        /// </summary>
        [DeserializeLuaValue("is_legal_part")]
        [Optional]
        public bool IsLegalPart
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("description")]
        public string StrDesCription
        {
            get;
            set;
        }

        [DeserializeLuaStringValue("message")]
        public string Message
        {
            get;
            set;
        }
    }

    public class CommandGetPartInfoParam : PParam
    {
        public CommandGetPartInfoParam()
        {
            Parts = new List<int>();
            PartsInfo = new List<PartInfo>();
        }

        /// <summary>
        /// Part ids go out as parts, and partsinfo comes back as one PartInfo per indexed entry.
        /// </summary>
        [LuaValueArray("parts")]
        public List<int> Parts
        {
            get;
            set;
        }

        [DeserializeLuaTableArray("partsinfo")]
        public List<PartInfo> PartsInfo
        {
            get;
            private set;
        }
    }

    public static class CommandMessage
    {
        /// <summary>
        /// Resolved from the IoC container's data service on every access, so it reflects whichever
        /// adapter that service holds at the time.
        /// </summary>
        public static NcEditor.NcEditorAdapter Adapter => GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<NcEditorWPF.Logic.IDataService>().Adapter;

        /// <summary>
        /// The request is copied to unmanaged ANSI memory, which is freed right after the call. The
        /// adapter writes an answer pointer into ptr, which is read back as ANSI text and yields
        /// null if the pointer stays null. Success means the adapter returned exactly 1.
        /// </summary>
        private static unsafe bool SendMsg(string request, ref string answer)
        {
            bool result = false;
            char* ptr = null;
            System.IntPtr uni = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(request);
            result = (Adapter.SendNcEditorMsg("RequestMessage", uni, new System.IntPtr(&ptr)) == 1);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(uni);
            answer = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(new System.IntPtr(ptr));
            return result;
        }

        public static bool SendCommandMsg(PCommand cmd)
        {
            // Sends the command and discards whatever the answer parses to.
            PAnswer notUsed = new PAnswer();
            return SendCommandMsg(cmd, notUsed);
        }

        public static bool SendCommandMsg(PCommand cmd, PAnswer answer)
        {
            if (cmd == null) return false;
            string request = MessageParse.GetCmdMsgRequest(cmd);
            string returnAnswer = "";
            // Attaches the command's own param to the answer, so the reply is parsed against the
            // same object that produced the request.
            answer.Content.Param = cmd.Param;
            if (!SendRequest(request.ToString(), ref returnAnswer) || !MessageParse.ParseAnswer(answer, returnAnswer)) return false;
            return true;
        }

        public static bool SendRequest(string request, ref string answer)
        {
            // answer must be non-null on entry, even though its value is overwritten.
            if (Adapter == null || request == null || answer == null) return false;
            return SendMsg(request, ref answer);
        }

        public static bool OnUpdateCmdMsg(string cmd, NcEditor.CNcCmdUI cmdUI)
        {
            if (Adapter == null || cmd == null || cmdUI == null) return false;
            PCommand command = new PCommand(cmd);
            bool result;
            // A command without a group goes to the name-only overload; a grouped command passes
            // both group and name.
            if (string.IsNullOrEmpty(command.Group))
            {
                result = Adapter.OnUpdateCmdMsg(command.Name, cmdUI);
            }
            else
            {
                result = Adapter.OnUpdateCmdMsg(command.Group, command.Name, cmdUI);
            }
            return result;
        }

        public static void SendCommandMsg(string cmd)
        {
            if (Adapter == null || cmd == null) return;
            PCommand command = new PCommand(cmd);
            // Runs later on the UI dispatcher, so this method returns before the command is sent
            // and reports no result; when there is no current Application, nothing is sent.
            System.Windows.Application.Current?.Dispatcher.BeginInvoke(new Action(() =>
            {
                bool result = false;
                //本地命令
                if ( string.IsNullOrEmpty(command.Group) )
                {
                    // An ungrouped name is sent directly as a local command; a grouped one goes
                    // through the full request text, and its answer is discarded.
                    result = Adapter.SendNcEditorMsg(command.Name) == 1;
                }
                //发送传参命令
                else
                {
                    string answer = "";
                    string request = MessageParse.GetCmdMsgRequest(command);
                    result = SendMsg(request, ref answer);
                }
                if (!result)
                {
                    System.Windows.MessageBox.Show(Localizer.LS("NcEditorWPF.Command.CommandFail!", "错误的命令!"));
                }
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();//重置 Command.CanExecute()
            }));
        }
    }

    public class CommandRequestTestParam : NotifyTestParam
    {
        public CommandRequestTestParam()
        {}
    }

    public class CommandSelectedOrCheckedPartParam : PParam
    {
        public CommandSelectedOrCheckedPartParam()
        {
            SelectedParts = new List<string>();
            CheckedParts = new List<string>();
        }

        [LuaValueArray("selectedParts")]
        public List<string> SelectedParts
        {
            get;
            set;
        }

        [LuaValueArray("checkedParts")]
        public List<string> CheckedParts
        {
            get;
            set;
        }
    }
}
