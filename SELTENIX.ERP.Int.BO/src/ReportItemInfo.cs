using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Int.BO
{
    /// <summary>
    /// 检查项
    /// </summary>
    [Serializable]
    public class ReportItemInfo
    {
        /// <summary>
        /// 表主键
        /// </summary>
        [Bind(ReadOnly = true)]
        public Int64 Uid { get; set; }

        /// <summary>
        /// 报告项
        /// </summary>
        [Bind(ReadOnly = true, PropertyEditor = BindAttribute.Editor.Label)]
        public string Name { get; set; }

        /// <summary>
        /// 执行结果
        /// </summary>
        public bool ResultType;

        /// <summary>
        /// 分组名称
        /// </summary>
        public string ResultGroup;

        /// <summary>
        /// 字符串返回结果
        /// </summary>
        [Bind(ReadOnly = true, PropertyEditor = BindAttribute.Editor.Label)]
        public string ResultString { get; set; }

        /// <summary>
        /// 执行异常原始信息
        /// </summary>
        [Bind(ReadOnly = true, PropertyEditor = BindAttribute.Editor.Label)]
        public string ExceptionStack { get; set; }
    }
}
