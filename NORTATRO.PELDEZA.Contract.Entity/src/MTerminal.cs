using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    /// <summary>
    /// One ward terminal device, placed at an address inside a department. DeviceType tells its
    /// kind.
    /// </summary>
    public class MTerminal : RemoteDataObject<NORTATRO.PELDEZA.Model.MTerminal> {
        /// <summary>
        /// Record key, held apart from the DeviceId and DeviceCode fields below. All three are
        /// strings.
        /// </summary>
        public virtual string Id { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public virtual string DeviceId { get; set; }
        /// <summary>
        /// 地址代码
        /// </summary>
        public virtual string AddressID { get; set; }
        /// <summary>
        /// 地址名称
        /// </summary>
        public virtual string AddressName { get; set; }
        /// <summary>
        /// 科室ID
        /// </summary>
        public virtual string DepartmentID { get; set; }
        /// <summary>
        /// 设备类型
        /// </summary>
        public virtual string DeviceType { get; set; }
        /// <summary>
        /// 设备编码
        /// </summary>
        public virtual string DeviceCode { get; set; }
        /// <summary>
        /// 备用字段
        /// </summary>
        public virtual string Bak1 { get; set; }
    }
}
