/*
 * Wraps each gloss command of the held device in one pattern. If IsConnected is false it returns
 * the localized not-connected text; otherwise it marks ExecutionStatus Busy around the awaited
 * device call and then sets it back to Open. It then copies Success, a message and any payload
 * into a ReturnResult. The message comes from GetCodeErrorMessage and falls back to a localized
 * text for the command when the code is not mapped. The two delete calls that return a plain bool
 * leave a null message on success, and new-standard download maps two error codes to their own
 * messages.
 */
using Glossmeter;
using Glossmeter.Entitys;
using Glossmeter.Enums;
using Glossmeter.Interface;
using Glossmeter.Structs;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorvaTix.Globalization;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Params;
using LorvaTix.Models.Settings;
using LorvaTix.Tools;

namespace LorvaTix.BaseClass
{
    public partial class DeviceConnectionHelper
    {
        /// <summary>
        /// 读取标样
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static async Task<ReturnResult<GlossMeasureResult>> GlossReadSingleStandardAsync(int index)
        {
            // A new ReturnResult starts with Success false and Result at its default, so the
            // not-connected path only has to set Message.
            var reResult = new ReturnResult<GlossMeasureResult>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            // Busy stays set for the whole awaited device call and is set back to Open once the
            // call returns.
            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            var reData = await Device.Gloss.ReadSingleStandardAsync(index);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            // The error code is cast to int for the shared mapping: codes 0 and 1 give an empty
            // message, and any other code uses the fallback for reading a standard.
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("读取标样失败");
            // Result is copied whatever Success is, so on failure it holds what the device layer
            // returned.
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 读取单条试样
        /// </summary>
        /// <param name="standardIndex"></param>
        /// <param name="sampleIndex"></param>
        /// <returns></returns>
        public static async Task<ReturnResult<GlossMeasureResult>> GlossReadSingleSampleAsync(int standardIndex,
            int sampleIndex)
        {
            // Both indexes are passed to the device unchanged, with no range check at this level.
            var reResult = new ReturnResult<GlossMeasureResult>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            var reData = await Device.Gloss.ReadSingleSampleAsync(standardIndex, sampleIndex);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("读取试样失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 读取定标系数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static async Task<ReturnResult<T>> GlossReadStandardizeCoefficientAsync<T>() where T : struct
        {
            // T must be a struct, so when not connected Result is default(T) with every field
            // zero.
            var reResult = new ReturnResult<T>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // The coefficient layout is chosen by T and handed to the device layer as is.
            var reData = await Device.Gloss.ReadStandardizeCoefficientAsync<T>();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("读取定标系数失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 读取原始数据
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<GlossStandardizeRawData>> GlossReadStandardizeRawDataAsync()
        {
            // The not-connected path leaves Result at the default for GlossStandardizeRawData.
            var reResult = new ReturnResult<GlossStandardizeRawData>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            var reData = await Device.Gloss.ReadStandardizeRawDataAsync();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("读取原始数据失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 标样条数
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<int>> GlossReadStandardsCountAsync()
        {
            // The not-connected path leaves Result at 0, which looks the same as an empty device,
            // so callers must check Success before trusting the count.
            var reResult = new ReturnResult<int>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            var reData = await Device.Gloss.ReadStandardsCountAsync();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message =
                GetCodeErrorMessage((int) reData.ErrorCode) ?? MultiLanguage.ToMultiLanguage("读取标样条数失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 试样条数
        /// </summary>
        /// <param name="standardIndex"></param>
        /// <returns></returns>
        public static async Task<ReturnResult<int>> GlossReadSamplesCountAsync(int standardIndex)
        {
            var reResult = new ReturnResult<int>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // standardIndex picks which standard's samples are counted; it is forwarded unchecked.
            var reData = await Device.Gloss.ReadSamplesCountAsync(standardIndex);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message =
                GetCodeErrorMessage((int) reData.ErrorCode) ?? MultiLanguage.ToMultiLanguage("读取试样条数失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 校准
        /// </summary>
        /// <param name="calibrationType"></param>
        /// <returns></returns>
        public static async Task<ReturnResult> GlossSendCalibrationAsync(LorvaTix.Models.Enums.EnumCalibrationType calibrationType)
        {
            // The non-generic ReturnResult is used here because calibration returns no payload,
            // only Success and Message.
            var reResult = new ReturnResult();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // The two EnumCalibrationType enums are converted by their numeric value, so each
            // member of the application enum must keep the same number as its Glossmeter
            // counterpart.
            var reData = await Device.Gloss.SendCalibrationAsync((Glossmeter.Enums.EnumCalibrationType)calibrationType);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message =
                GetCodeErrorMessage((int) reData.ErrorCode) ?? MultiLanguage.ToMultiLanguage("校准失败");
            return reResult;
        }

        /// <summary>
        /// 测量
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<GlossMeasureResult>> GlossSendMeasureAsync()
        {
            var reResult = new ReturnResult<GlossMeasureResult>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // A measurement started from the host; its result is returned here and not through
            // ButtonClick, which only relays results the device raises.
            var reData = await Device.Gloss.SendMeasureAsync();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("测量失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 下载标准化系数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="content"></param>
        /// <returns></returns>
        public static async Task<ReturnResult> GlossSendStandardizeCoefficientAsync<T>(T content) where T : struct
        {
            var reResult = new ReturnResult();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // content is forwarded as the generic struct, and the device layer decides how it is
            // sent.
            var reData = await Device.Gloss.SendStandardizeCoefficientAsync(content);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("下载定标系数失败");
            return reResult;
        }

        /// <summary>
        /// 下载定标标准值（重复性测量）
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<GlossMeasureResult>> GlossSendStandardizeMeasureAsync()
        {
            var reResult = new ReturnResult<GlossMeasureResult>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // This shares the plain-measure failure text, so a caller cannot tell the two failures
            // apart by message alone.
            var reData = await Device.Gloss.SendStandardizeMeasureAsync();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("测量失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 删除单条标样
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static async Task<ReturnResult> GlossSendDelSingleStandardAsync(int index)
        {
            var reResult = new ReturnResult();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // This call returns only a bool with no error code, so success gives a null message,
            // not the empty string the mapped commands give.
            var ret = await Device.Gloss.SendDelSingleStandardAsync(index);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = ret;
            reResult.Message = ret ? null : MultiLanguage.ToMultiLanguage("删除失败");
            return reResult;
        }

        /// <summary>
        /// 删除所有标样
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult> GlossSendDelAllStandardAsync()
        {
            var reResult = new ReturnResult();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // Same bool-only handling as the single delete: null message on success and the
            // localized delete failure text otherwise.
            var ret = await Device.Gloss.SendDelAllStandardAsyc();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = ret;
            reResult.Message = ret ? null : MultiLanguage.ToMultiLanguage("删除失败");
            return reResult;
        }

        /// <summary>
        /// 定标数据条数
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<int>> GlossReadSelfDataCountAsync()
        {
            var reResult = new ReturnResult<int>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            var reData = await Device.Gloss.ReadSelfDataCountAsync();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("读取定标数据条数失败");
            // The count is read from reData.Count, not from Result as the other reads do.
            reResult.Result = reData.Count;
            return reResult;
        }

        /// <summary>
        /// 读取单条定标数据
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<GlossMeasureResult>> GlossReadSingleSelfDataAsync(int index)
        {
            var reResult = new ReturnResult<GlossMeasureResult>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // index is forwarded unchecked; the device layer's result is copied even on failure.
            var reData = await Device.Gloss.ReadSingleSelfDataAsync(index);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("读取定标数据失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 删除单条定标数据
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public static async Task<ReturnResult> GlossSendDelSelfDataAsync(int index)
        {
            var reResult = new ReturnResult();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // Only Success and the mapped message are returned; nothing confirms which entry was
            // removed.
            var reData = await Device.Gloss.SendDelSelfDataAsync(index);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("删除失败");
            return reResult;
        }

        /// <summary>
        /// 下载定标数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static async Task<ReturnResult> GlossSendSelfDataAsync(GlossMeasureResult data)
        {
            var reResult = new ReturnResult();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // data is sent as given, and any code other than 0 or 1 gives the generic download
            // failure text.
            var reData = await Device.Gloss.SendSelfDataAsync(data);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message =
                GetCodeErrorMessage((int) reData.ErrorCode) ?? MultiLanguage.ToMultiLanguage("下载失败");
            return reResult;
        }

        /// <summary>
        /// 定标测量
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<GlossMeasureResult>> GlossSendSelfMeasureAsync()
        {
            var reResult = new ReturnResult<GlossMeasureResult>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // On an unmapped code this falls back to the same measure failure text as
            // GlossSendMeasureAsync.
            var reData = await Device.Gloss.SendSelfMeasureAsync();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("测量失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 读取标准值
        /// </summary>
        /// <returns></returns>
        public static async Task<ReturnResult<GlossMeasureResult>> GlossReadStandardBoardDataAsync()
        {
            var reResult = new ReturnResult<GlossMeasureResult>();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // The standard values read back from the device are copied into Result whatever
            // Success is.
            var reData = await Device.Gloss.ReadStandardBoardDataAsync();
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                               MultiLanguage.ToMultiLanguage("读取标准值失败");
            reResult.Result = reData.Result;
            return reResult;
        }

        /// <summary>
        /// 下载标准值
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static async Task<ReturnResult> GlossSendStandardBoardDataAsync(GlossMeasureResult data)
        {
            var reResult = new ReturnResult();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            // This uses the same generic download failure text as GlossSendSelfDataAsync.
            var reData = await Device.Gloss.SendStandardBoardDataAsync(data);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            reResult.Message =
                GetCodeErrorMessage((int) reData.ErrorCode) ?? MultiLanguage.ToMultiLanguage("下载失败");
            return reResult;
        }

        /// <summary>
        /// 新建标样
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static async Task<ReturnResult> GlossSendNewStandardAsync(StructGlossStandard data)
        {
            var reResult = new ReturnResult();
            if (!IsConnected)
            {
                reResult.Message = MultiLanguage.ToMultiLanguage("设备未连接");
                return reResult;
            }

            ExecutionStatus = (int)EnumExecutionStatus.Busy;
            var reData = await Device.Gloss.SendNewStandardAsync(data);
            ExecutionStatus = (int)EnumExecutionStatus.Open;
            reResult.Success = reData.Success;
            // Two error codes get specific messages; every other code goes through the shared
            // mapping.
            switch (reData.ErrorCode)
            {
                // The message includes the name, rebuilt by decoding the bytes in data.Name with
                // the encoding PDevice reports.
                case EnumErrorCode.ExceedNameMax:
                    reResult.Message =
                        string.Format(MultiLanguage.ToMultiLanguage("下载失败：名称[{0}]已重复"),
                            StringTool.Bytes2String(data.Name, PDevice.GetDeviceEncoding()));
                    break;
                // The message says the device has no room for another standard.
                case EnumErrorCode.StandardMax:
                    reResult.Message = MultiLanguage.ToMultiLanguage("下载失败：标样已满");
                    break;
                default:
                    // Here codes 0 and 1 still give an empty message, and any other code gives the
                    // generic download failure text.
                    reResult.Message = GetCodeErrorMessage((int) reData.ErrorCode) ??
                                       MultiLanguage.ToMultiLanguage("下载失败");
                    break;
            }

            return reResult;
        }
    }

    /// <summary>
    /// The outcome for commands with no payload; a new instance has Success false and Message null
    /// until filled in.
    /// </summary>
    public class ReturnResult
    {
        /// <summary>
        /// 返回布尔
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// The outcome with a typed payload; Result is default(T) unless a device call assigns it.
    /// </summary>
    public class ReturnResult<T>
    {
        /// <summary>
        /// 返回布尔
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>
        public T Result { get; set; }
    }

    /// <summary>
    /// The same shape as ReturnResult&lt;T&gt; but with a list payload, which stays null until
    /// assigned.
    /// </summary>
    public class ReturnLstResult<T>
    {
        /// <summary>
        /// 返回布尔
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>
        public List<T> Result { get; set; }
    }
}
