using System;
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    /// <summary>
    /// One import setting row for a source table or view. Its key is the two-part ImportDataDKey,
    /// so the table name alone does not identify the row.
    /// </summary>
    public class ImportDataD : RemoteDataObject<NORTATRO.PELDEZA.Model.ImportDataD> {
        /// <summary>
        /// Both ImportName and RowNum must be set on this key object. Together they pick out one
        /// setting row.
        /// </summary>
        public virtual ImportDataDKey Id { get; set; }
        /// <summary>
        /// 此表的名称,
        ///只导入系统需要的6张表
        ///1	ImportDataM
        ///2	ImportDataD
        ///3	ImportLog
        ///5	DepartmentDefine
        ///6	MDataField
        ///7	MDeviceManage
        ///8	MD_IEM_住院病人信息
        ///9	MD_IEM_在院病人动态信息
        ///10	MD_Nurse_病区
        ///11	MD_Nurse_科室信息
        ///12	MD_PACS_检查
        ///13	MD_PACS_申请
        ///14	MD_PACS诊断报告
        ///15	MD_床头卡
        ///16	MD_房间指示屏
        ///17	MD_费用医嘱
        ///18	MD_护士
        ///19	MD_护士站对应科室
        ///20	MD_护嘱
        ///21	MD_护嘱申请单
        ///23	MD_检验指标
        ///24	MD_检验项目
        ///25	MD_检验组合
        ///26	MD_科室信息
        ///27	MD_类型码
        ///28	MD_类型码字典
        ///29	MD_手术排班
        ///30	MD_手术通知
        ///31	MD_系统执行SQL语句
        ///32	MD_眼科接口影像
        ///33	MD_医嘱操作记录
        ///34	MD_医嘱提醒状态表
        ///35	MD_医嘱子表
        ///36	MD_医院终端设备
        ///37	MD_用户信息
        /// </summary>
        public virtual string TableName { get; set; }
        /// <summary>
        /// 视图名称
        /// </summary>
        public virtual string ViewName { get; set; }
        /// <summary>
        /// 系统的sql语句关联
        /// </summary>
        public virtual string RunSql { get; set; }
        /// <summary>
        /// 数据导入时是否使用停运标志
        /// =1 使用，以此判读需要删除数据
        /// </summary>
        public virtual Nullable<int> StopFlag { get; set; }
        /// <summary>
        /// 系统备注，方便引入者理解
        /// </summary>
        public virtual string Note { get; set; }
    }
}
