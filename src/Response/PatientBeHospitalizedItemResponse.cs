using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using IResponse = Rendanix.Model.IResponse;
using IEntity = Rendanix.Model.IEntity;


namespace Rendanix.DataSync.Response
{
    /// <summary>
    /// 病人住院信息列表元素响应类
    /// </summary>
    [Serializable]
    [Description("病人住院信息列表元素响应类")]
    [DisplayName("病人住院信息列表元素响应类")]
    public class PatientBeHospitalizedItemResponse:IResponse, IEntity
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        [Display(Name = "主键Id")]
        [DisplayName("主键Id")]
        public virtual long Id { get; set; }
        
        /// <summary>
        /// 租户Id
        /// </summary>
        [Display(Name = "租户Id")]
        [DisplayName("租户Id")]
        public virtual long TenantId { get; set; }
        
        /// <summary>
        /// 病人唯一标识
        /// </summary>
        [Display(Name = "病人唯一标识")]
        [DisplayName("病人唯一标识")]
        public virtual long PatientId { get; set; }
        
        /// <summary>
        /// 机构数据唯一标识
        /// </summary>
        [Display(Name = "机构数据唯一标识")]
        [DisplayName("机构数据唯一标识")]
        public virtual long OrgId { get; set; }
        
        /// <summary>
        /// 床位唯一标识
        /// </summary>
        [Display(Name = "床位唯一标识")]
        [DisplayName("床位唯一标识")]
        public virtual long BedId { get; set; }
        
        /// <summary>
        /// 床位名称
        /// </summary>
        [Display(Name = "床位名称")]
        [DisplayName("床位名称")]
        public virtual string BedName { get; set; }
        
        /// <summary>
        /// 病人年龄
        /// </summary>
        [Display(Name = "病人年龄")]
        [DisplayName("病人年龄")]
        public virtual string Age { get; set; }
        
        /// <summary>
        /// 诊断结果
        /// </summary>
        [Display(Name = "诊断结果")]
        [DisplayName("诊断结果")]
        public virtual string Diagenose { get; set; }
        
        /// <summary>
        /// 诊断结果编码
        /// </summary>
        [Display(Name = "诊断结果编码")]
        [DisplayName("诊断结果编码")]
        public virtual string DiagenoseCode { get; set; }
        
        /// <summary>
        /// 入院机构ID，机构数据唯一标识
        /// </summary>
        [Display(Name = "入院机构ID，机构数据唯一标识")]
        [DisplayName("入院机构ID，机构数据唯一标识")]
        public virtual long InOrgId { get; set; }
        
        /// <summary>
        /// 入院机构名称
        /// </summary>
        [Display(Name = "入院机构名称")]
        [DisplayName("入院机构名称")]
        public virtual string InOrgName { get; set; }
        
        /// <summary>
        /// 办理入院时间
        /// </summary>
        [Display(Name = "办理入院时间")]
        [DisplayName("办理入院时间")]
        public virtual DateTime InHospatilDate { get; set; }
        
        /// <summary>
        /// 入科时间
        /// </summary>
        [Display(Name = "入科时间")]
        [DisplayName("入科时间")]
        public virtual DateTime InOrgDate { get; set; }
        
        /// <summary>
        /// 入院类别
        /// </summary>
        [Display(Name = "入院类别")]
        [DisplayName("入院类别")]
        public virtual string InType { get; set; }
        
        /// <summary>
        /// 办理入院操作员ID，操作员数据唯一标识
        /// </summary>
        [Display(Name = "办理入院操作员ID，操作员数据唯一标识")]
        [DisplayName("办理入院操作员ID，操作员数据唯一标识")]
        public virtual long InUserId { get; set; }
        
        /// <summary>
        /// 办理入院操作员名称
        /// </summary>
        [Display(Name = "办理入院操作员名称")]
        [DisplayName("办理入院操作员名称")]
        public virtual string InUserName { get; set; }
        
        /// <summary>
        /// 腕带二维码号码
        /// </summary>
        [Display(Name = "腕带二维码号码")]
        [DisplayName("腕带二维码号码")]
        public virtual string WristbandNo { get; set; }
        
        /// <summary>
        /// 住院号
        /// </summary>
        [Display(Name = "住院号")]
        [DisplayName("住院号")]
        public virtual string AD { get; set; }
        
        /// <summary>
        /// 住院次数
        /// </summary>
        [Display(Name = "住院次数")]
        [DisplayName("住院次数")]
        public virtual int ADNumber { get; set; }
        
        /// <summary>
        /// 责任护士ID，操作员数据唯一标识
        /// </summary>
        [Display(Name = "责任护士ID，操作员数据唯一标识")]
        [DisplayName("责任护士ID，操作员数据唯一标识")]
        public virtual long DutyNurseId { get; set; }
        
        /// <summary>
        /// 责任护士名称
        /// </summary>
        [Display(Name = "责任护士名称")]
        [DisplayName("责任护士名称")]
        public virtual string DutyNurseName { get; set; }
        
        /// <summary>
        /// 责任医生ID，操作员数据唯一标识
        /// </summary>
        [Display(Name = "责任医生ID，操作员数据唯一标识")]
        [DisplayName("责任医生ID，操作员数据唯一标识")]
        public virtual long DutyDoctorId { get; set; }
        
        /// <summary>
        /// 责任医生名称
        /// </summary>
        [Display(Name = "责任医生名称")]
        [DisplayName("责任医生名称")]
        public virtual string DutyDoctorName { get; set; }
        
        /// <summary>
        /// 病人职业
        /// </summary>
        [Display(Name = "病人职业")]
        [DisplayName("病人职业")]
        public virtual string Job { get; set; }
        
        /// <summary>
        /// 病人联系电话
        /// </summary>
        [Display(Name = "病人联系电话")]
        [DisplayName("病人联系电话")]
        public virtual string LinkPhone { get; set; }
        
        /// <summary>
        /// 病人联系地址
        /// </summary>
        [Display(Name = "病人联系地址")]
        [DisplayName("病人联系地址")]
        public virtual string Address { get; set; }
        
        /// <summary>
        /// 紧急联系电话
        /// </summary>
        [Display(Name = "紧急联系电话")]
        [DisplayName("紧急联系电话")]
        public virtual string UrgencyPhone { get; set; }
        
        /// <summary>
        /// 护理级别
        /// </summary>
        [Display(Name = "护理级别")]
        [DisplayName("护理级别")]
        public virtual int NurseLevel { get; set; }
        
        /// <summary>
        /// 护理级别中文
        /// </summary>
        [Display(Name = "护理级别中文")]
        [DisplayName("护理级别中文")]
        public virtual string NurseLevelValue { get; set; }
        
        /// <summary>
        /// 病情状态
        /// </summary>
        [Display(Name = "病情状态")]
        [DisplayName("病情状态")]
        public virtual int PathosisStatus { get; set; }
        
        /// <summary>
        /// 病人类别
        /// </summary>
        [Display(Name = "病人类别")]
        [DisplayName("病人类别")]
        public virtual int PatientType { get; set; }
        
        /// <summary>
        /// 出院机构ID，机构数据唯一标识
        /// </summary>
        [Display(Name = "出院机构ID，机构数据唯一标识")]
        [DisplayName("出院机构ID，机构数据唯一标识")]
        public virtual long OutOrgId { get; set; }
        
        /// <summary>
        /// 出院机构名称
        /// </summary>
        [Display(Name = "出院机构名称")]
        [DisplayName("出院机构名称")]
        public virtual string OutOrgName { get; set; }
        
        /// <summary>
        /// 办理出院操作员ID，操作员数据唯一标识
        /// </summary>
        [Display(Name = "办理出院操作员ID，操作员数据唯一标识")]
        [DisplayName("办理出院操作员ID，操作员数据唯一标识")]
        public virtual long OutUserId { get; set; }
        
        /// <summary>
        /// 办理出院操作员名称，操作员数据唯一标识
        /// </summary>
        [Display(Name = "办理出院操作员名称，操作员数据唯一标识")]
        [DisplayName("办理出院操作员名称，操作员数据唯一标识")]
        public virtual string OutUserName { get; set; }
        
        /// <summary>
        /// 出科时间
        /// </summary>
        [Display(Name = "出科时间")]
        [DisplayName("出科时间")]
        public virtual DateTime OutOrgDate { get; set; }
        
        /// <summary>
        /// 出院时间
        /// </summary>
        [Display(Name = "出院时间")]
        [DisplayName("出院时间")]
        public virtual DateTime OutHospatilDate { get; set; }
        
        /// <summary>
        /// 死亡时间
        /// </summary>
        [Display(Name = "死亡时间")]
        [DisplayName("死亡时间")]
        public virtual DateTime DieDate { get; set; }
        
        /// <summary>
        /// 检索码
        /// </summary>
        [Display(Name = "检索码")]
        [DisplayName("检索码")]
        public virtual string RetrievalCode { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        [DisplayName("备注")]
        public virtual string Remark { get; set; }
        
        /// <summary>
        /// 业务平台唯一标识
        /// </summary>
        [Display(Name = "业务平台唯一标识")]
        [DisplayName("业务平台唯一标识")]
        public virtual long BusinessId { get; set; }
        
        /// <summary>
        /// 提供程序名称
        /// </summary>
        [Display(Name = "提供程序名称")]
        [DisplayName("提供程序名称")]
        public virtual string ProviderName { get; set; }
        
        /// <summary>
        /// 三方厂家数据病人唯一标识
        /// </summary>
        [Display(Name = "三方厂家数据病人唯一标识")]
        [DisplayName("三方厂家数据病人唯一标识")]
        public virtual string OutId { get; set; }
        
        /// <summary>
        /// 最新更新时间
        /// </summary>
        [Display(Name = "最新更新时间")]
        [DisplayName("最新更新时间")]
        public virtual DateTime LatestTime { get; set; }
        
        /// <summary>
        /// 同步状态
        /// </summary>
        [Display(Name = "同步状态")]
        [DisplayName("同步状态")]
        public virtual int SyncStatus { get; set; }
        
        /// <summary>
        /// 同步到业务平台时间
        /// </summary>
        [Display(Name = "同步到业务平台时间")]
        [DisplayName("同步到业务平台时间")]
        public virtual DateTime SyncBusinessTime { get; set; }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        [DisplayName("创建时间")]
        public virtual DateTime? CreateTime { get; set; }
        
        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        [DisplayName("更新时间")]
        public virtual DateTime? ModifyTime { get; set; }
        
        /// <summary>
        /// 软删除
        /// </summary>
        [Display(Name = "软删除")]
        [DisplayName("软删除")]
        public virtual bool IsDeleted { get; set; }
    }
}
