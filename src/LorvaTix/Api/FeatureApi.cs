/*
 * Posts a list of setting queries as JSON to the feature service, then copies the returned build
 * and value back into the same query objects by position. StringEnumConverter writes and reads
 * enums as names. Every exception is caught, logged and returned as a message string instead of
 * being thrown.
 */
using LorvaTix.Models.Settings;
using LorvaTix.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace LorvaTix.Api
{
    /// <summary>
    /// 功能配置服务客户端（地址取自 GlobalSettings.ApplySetting.FeatureServiceUrl）
    /// </summary>
    public class FeatureApi
    {
        /// <summary>
        /// 查询每项配置的最高版本：成功时把 build 和 value 填回各查询项并返回空字符串，失败时返回错误信息（查询项不变）
        /// </summary>
        public string PostMaxBuildData(ref List<DeviceTypeSettingQuery> queries)
        {
            try
            {
                var converter = new StringEnumConverter();
                // Trimming the trailing slash keeps the configured base address from producing a
                // double slash before the path.
                string url = GlobalSettings.ApplySetting.FeatureServiceUrl.TrimEnd('/') + "/api/feature/maxbuild";
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    var content = new StringContent(JsonConvert.SerializeObject(queries, converter), Encoding.UTF8, "application/json");
                    // Waiting on Result blocks the calling thread for up to the 10-second timeout.
                    // It also wraps failures in AggregateException, which GetBaseException unwraps
                    // in the catch below.
                    var response = client.PostAsync(url, content).Result;
                    string text = response.Content.ReadAsStringAsync().Result;
                    if (!response.IsSuccessStatusCode)
                        return ((int)response.StatusCode).ToString() + " " + text;
                    var answers = JsonConvert.DeserializeObject<List<DeviceTypeSettingQuery>>(text, converter);
                    // Answers are matched to queries by index, so a reply of a different length is
                    // refused before any query is changed.
                    if (answers == null || answers.Count != queries.Count)
                        return "Bad answer: " + text;
                    for (int i = 0; i < queries.Count; i++)
                    {
                        queries[i].build = answers[i].build;
                        queries[i].value = answers[i].value;
                    }
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("获取功能配置失败", ex);
                return ex.GetBaseException().Message;
            }
        }
    }
}
