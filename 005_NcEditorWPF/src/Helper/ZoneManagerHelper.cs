/*
 * Static helpers that pass part and result selections from the zone list view models to the
 * nesting side through NcCommandHelper commands, and fetch part or result details by ID. A second
 * group manages thumbnails. GenerateImage finds the BMP under the user config NestTemp\Tmp folder
 * or has NcEditorNet render it, and GetImage loads it into a frozen WPF BitmapSource with white
 * made transparent. DeleteImage removes the file. All three image methods build the file path from
 * the zone type and ID in the same way.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using NcEditor;
using NcEditorWPF.Message;
using NcEditorWPF.Model;
using NcEditorWPF.ViewModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls.Ribbon;
using System.Windows.Interop;
using System.Windows.Media;
using Newtonsoft.Json;
using NcCamUI;

namespace NcEditorWPF.Helper
{
    public class ZoneManagerHelper
    {
        public static void GetPartsById(List<int> ids, out List<PartInfo> outParts)
        {
            // outParts is always a non-null list: empty when ids is empty (no command is sent) or
            // when the command fails; a null ids list throws.
            outParts = new List<PartInfo>();
            if (!ids.Any()) return;
            var cmd = NcCommandHelper.SendCommand<CommandGetPartInfoParam>("Nest.GetPartInfo", p => p.Parts = ids);
            if (cmd.Success)
            {
                outParts = cmd.Param.PartsInfo;
            }
        }

        public static void SelectedOrCheckedPartsChange()
        {
            // Sends the full current state rather than a change: the selected part, if any, plus
            // every checked part, each identified by StrId.
            var viewModel = SimpleIoc.Default.GetInstance<ZonePartListViewModel>();
            List<string> selectedPartInfos = new List<string>();
            if (viewModel.SelectedPart != null)
            {
                selectedPartInfos.Add(viewModel.SelectedPart.TubePartData.StrId);
            }
            List<string> checkedPartInfos = new List<string>();
            foreach (TubePartModel item in viewModel.TubePartList)
            {
                if (item.IsChecked)
                {
                    checkedPartInfos.Add(item.TubePartData.StrId);
                }
            }
            // HasCheckedParts is refreshed on every call; the result counterpart below keeps no
            // such flag.
            viewModel.HasCheckedParts = checkedPartInfos.Count > 0;
            NcCommandHelper.SendCommand<CommandSelectedOrCheckedPartParam>("Nest.SelectedOrCheckedPart", p =>
            {
                p.SelectedParts = selectedPartInfos;
                p.CheckedParts = checkedPartInfos;
            });

        }

        public static void SelectedOrCheckedResultsChange()
        {
            var viewModel = SimpleIoc.Default.GetInstance<ZoneResultListViewModel>();
            List<string> selectedResultInfos = new List<string>();
            if (viewModel.SelectedResult != null)
            {
                selectedResultInfos.Add(viewModel.SelectedResult.TubeResultData.StrId);
            }
            List<string> checkedResultInfos = new List<string>();
            foreach (TubeResultModel item in viewModel.TubeResultList)
            {
                if (item.IsChecked)
                {
                    checkedResultInfos.Add(item.TubeResultData.StrId);
                }
            }
            NcCommandHelper.SendCommand<CommandSelectedOrCheckedResultParam>("Nest.SelectedOrCheckedResult", p =>
            {
                p.SelectedResults = selectedResultInfos;
                p.CheckedResults = checkedResultInfos;
            });
        }

        public static void GetResultsById(List<int> ids, out List<ResultInfo> outResults)
        {
            // Same contract as GetPartsById: always a non-null list, empty when there are no IDs
            // or the command fails.
            outResults = new List<ResultInfo>();
            if (!ids.Any()) return;
            var cmd = NcCommandHelper.SendCommand<CommandGetResultInfoParam>("Nest.GetResultInfo", p => p.Results = ids);
            if (cmd.Success)
            {
                outResults = cmd.Param.ResultsInfo;
            }
        }

        /// <summary>
        /// 删除零件
        /// </summary>
        /// <param name="ids"></param>
        public static void DeleteZonesByIDs(List<string> ids)
        {
            // Null or empty lists send no command.
            if (ids == null || !ids.Any()) return;
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.DeleteZone", p => p.Zones = ids);
        }

        /// <summary>
        /// 导出零件
        /// </summary>
        /// <param name="ids"></param>
        public static void ExportZonesByIDs(List<string> ids)
        {
            // Null or empty lists send no command.
            if (ids == null || !ids.Any()) return;
            NcCommandHelper.SendCommand<CommandZonesParams>("Nest.ExportZone", p => p.Zones = ids);
        }

        /// <summary>
        ///  根据bitmap转换为GDI中HBITMAP并加载到内存。
        /// </summary>
        /// <param path="bitmap">bitmap</param>
        /// <returns>BitmapSource</returns>
        public static System.Windows.Media.Imaging.BitmapSource BitmapToBitmapImage(System.Drawing.Bitmap bitmap)
        {
            System.Windows.Media.Imaging.BitmapSource bitmapSource = null;
            // GetHbitmap creates a GDI handle that WPF does not release, so the finally block
            // frees it with DeleteObject even when conversion fails. Freeze makes the source
            // read-only and usable from other threads.
            IntPtr hBitmap = bitmap.GetHbitmap();
            try
            {
                bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                        hBitmap,
                        IntPtr.Zero,
                        Int32Rect.Empty,
                        System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                bitmapSource.Freeze();
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // A Win32Exception during conversion yields a null image instead of an exception.
                bitmapSource = null;
            }
            finally
            {
                NativeMethods.DeleteObject(hBitmap);
            }
            return bitmapSource;
        }

        /// <summary>
        /// 通过接口获取id对应的缩略图
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static System.Windows.Media.Imaging.BitmapSource GetImage(int id, ZoneType zoneType, bool forceFresh = false)
        {
            try
            {
                // If the file cannot be produced, GenerateImage returns null; new Bitmap(null)
                // then throws, and the catch turns that into a null image.
                string fileName = GenerateImage(id, zoneType, forceFresh);
                System.Drawing.Bitmap map = null;
                System.Windows.Media.Imaging.BitmapSource source = null;

                map = new System.Drawing.Bitmap(fileName);
                // Pure white (255,255,255) pixels become transparent.
                map?.MakeTransparent(System.Drawing.Color.FromArgb(255, 255, 255));
                if (map == null) return null;
                source = BitmapToBitmapImage(map);
                // Disposing the System.Drawing bitmap releases its lock on the BMP file, so the
                // file can later be regenerated or deleted.
                map.Dispose();
                map = null;

                return source;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 生成缩略图
        /// </summary>
        /// <param path="id"></param>
        /// <param path="fileName"></param>
        /// <returns></returns>
        public static string GenerateImage(int id, ZoneType zoneType, bool forceFresh = false)
        {
            string resourceDir = NcEditorNet.GetUserConfigDirForWpf();
            string tmpResourcePath = resourceDir + "NestTemp" + "\\Tmp\\";
            // A zone type with integer value 1 and id 42 gives ...NestTemp\Tmp\Img_1_42.bmp.
            string tmpFile = string.Format("{0}Img_{1}_{2}.bmp", tmpResourcePath, (int)zoneType, id);
            // The file acts as a cache and is regenerated only when missing or when forceFresh is
            // set; the single | evaluates both sides. GeneratorBmp is given only the ID, and null
            // is returned if the file still does not exist afterwards.
            if (!File.Exists(tmpFile) | forceFresh)
            {
                NcEditorNet.GeneratorBmp(new uint[] { (uint)id });
                if (!File.Exists(tmpFile)) return null;
            }
            return tmpFile;
        }

        /// <summary>
        /// 删除缩略图
        /// </summary>
        /// <param name="id"></param>
        /// <param name="zoneType"></param>
        public static void DeleteImage(int id, ZoneType zoneType)
        {
            try
            {
                string resourceDir = NcEditorNet.GetUserConfigDirForWpf();
                string tmpResourcePath = resourceDir + "NestTemp" + "\\Tmp\\";
                string tmpFile = string.Format("{0}Img_{1}_{2}.bmp", tmpResourcePath, (int)zoneType, id);

                // Any exception is swallowed, so a locked or otherwise undeletable thumbnail is
                // silently left in place.
                File.Delete(tmpFile);
            }
            catch (Exception)
            {
            }
        }
    }
}
