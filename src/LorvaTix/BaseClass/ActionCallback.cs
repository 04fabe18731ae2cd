using System;

namespace LorvaTix.BaseClass
{
    /// <summary>
    /// 菜单功能定义的模块的功能回调处理
    /// </summary>
    public class ActionCallback
    {   
        /// <summary>
        /// 菜单模块启动时相应的按键处理，可在此处定义大部分菜单模块使用的功能
        /// </summary>
        public static Action<int> FormKeyUp = null;

        /// <summary>
        /// 启动时的语言设置
        /// </summary>
        public static Action<int> UpdateDefaultLanguage = null;

        /// <summary>
        /// 忽略指定项的单位转换
        /// </summary>
        public static Action<int> UpdateIgnoreBuild = null;
    }
}
