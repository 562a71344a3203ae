/*
 * Declares the WCF contract for job management, which covers job definitions, job parameters,
 * triggers and run history, along with status changes and job creation. It also relays courier
 * operations such as print orders, trace pushes, interception and waybill queries. Callers get an
 * instance through JobManageServiceProxy; JobClassConvert, for example, reads GetAllConfigJobs
 * that way. Several queries take SearchParameters by ref, so the service can return an updated
 * search object. Only members marked OperationContract belong to the contract as declared.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.WebWork.DTO.Edit;
using SCM.WebWork.DTO.ExpressService;
using SCM.WebWork.DTO.Jobs;
using SCM.WebWork.DTO.Other;
using SCM.WebWork.DTO.Query;
using SCM.WebWork.ExpressService;

namespace SCM.WebWork.Service.IService
{
    /// <summary>
    /// Because both the service and RemoteProxy clients bind to this interface, any signature
    /// change here affects both ends at once.
    /// </summary>
    [ServiceContract]
    public interface IJobManageService
    {
        [OperationContract]
        void Activate();

        #region QrtzJobDetails 服务声明

        [OperationContract]
        QrtzJobDetailsEditDTO GetQrtzJobDetailsEditDTOByName(string jobName, string groupName);

        /// <summary>
        /// Takes a batch of job keys, so that several jobs can be removed in one round trip.
        /// </summary>
        [OperationContract]
        void DeleteQrtzJobDetails(List<JobKeyDTO> jobNames);

        [OperationContract]
        void SaveQrtzJobDetails(QrtzJobDetailsEditDTO qrtzJobDetailsDTO);

        [OperationContract]
        CustomJobEditDTO GetCustomJobEditDTO(JobKeyDTO jobKey);

        #endregion

        #region JobDetailsPara 服务声明

        [OperationContract]
        List<JobDetailsParaQueryDTO> GetJobDetailsParaByName(string jobName, string groupName);

        [OperationContract]
        void SaveJobDetailsPara(QrtzJobParaEditDTO qrtzJobDetailsDTO);
        /// <summary>
        /// Saves a whole list of parameters at once, while SaveJobDetailsPara above handles a
        /// single one.
        /// </summary>
        [OperationContract]
        void SaveJobParameters(List<QrtzJobParaEditDTO> jobParameters);
        [OperationContract]
        void SaveJobDetailsToJobParameters(QrtzJobDetailsEditDTO data);

        #endregion 服务声明

        #region QrtzTriggers 服务声明

        [OperationContract]
        QrtzTriggersEditDTO GetQrtzTriggerByName(string triggerName, string triggerGroup);
        [OperationContract]
        void SaveQrtzTrigger(QrtzTriggersEditDTO qrtzTriggersDTO);
        /// <summary>
        /// Trigger rows to delete are identified by their query DTOs, not by name and group
        /// strings.
        /// </summary>
        [OperationContract]
        void DeleteQrtzTrigger(List<QrtzTriggersQueryDTO> triggerNames);

        /// <summary>
        /// The job is located by scheduler name, job name and group, and listKey then selects the
        /// history entries within that job.
        /// </summary>
        [OperationContract]
        void DeleteJobHistoryDetails(string schedName, string jobName, string groupName, List<string> listKey);

        #endregion

        #region 作业

        /// <summary>
        /// The key parts travel as an object array, so each element must be something the WCF
        /// serializer can send.
        /// </summary>
        [OperationContract]
        QrtzJobDetailsEditDTO GetQrtzJobDetail(params object[] keyValue);

        [OperationContract]
        List<QrtzTriggersQueryDTO> GetQrtzTriggers(SearchParameters searchParameters);

        /// <summary>
        /// The argument is passed by ref, so after the call the caller's variable holds whatever
        /// SearchParameters the service sent back.
        /// </summary>
        [OperationContract]
        List<ViewJobDetailDTO> GetViewJobDetails(ref SearchParameters searchParameters);

        [OperationContract]
        List<JobClassQueryDTO> GetJobClass(ref SearchParameters searchParameters);

        #endregion 作业

        #region

        [OperationContract]
        List<JobHistoryQueryDTO> GetJobHistorys(ref SearchParameters searchParameters);

        /// <summary>
        /// The job is identified by scheduler name, job name and group, and the bool result reports
        /// the outcome to the caller.
        /// </summary>
        [OperationContract]
        bool ChangeJobStatus(string status, string schedName, string jobName, string jobGroup);

        [OperationContract]
        List<string> GetAllJobsGroup(string ttid);

        [OperationContract]
        void DeleteJobDetailsPara(QrtzJobParaEditDTO paraEditDTO);

        [OperationContract]
        string GetTransactionId(string jobName, string groupName);

        [OperationContract]
        JobHistoryDetailsQueryDTO GetLastTimeJobHistoryDetail(string jobName, string groupName);

        #region 设置source/dest

        [OperationContract]
        void CreateWptJob(string wptGID, string wptName);

        #endregion 设置source/dest

        /// <summary>
        /// Each call site written against this interface gets the default of true from the C#
        /// compiler, so leaving the flag out asks for a trigger.
        /// </summary>
        [OperationContract]
        void CreateJob(string ttid, string jobName, string jobType, Dictionary<string, string> jobParams, bool isCreateTrigger = true);

        [OperationContract]
        void SaveCustomJob(CustomJobEditDTO customJob);

        [OperationContract]
        void SaveCustomJobRequestCfg(string name, int oraSeq, RequestCfg requestCfg);

        [OperationContract]
        void CreateJobList(List<QrtzJobEditDTO> qrtzJobList);

        [OperationContract]
        void DeleteHistoryBeforOnMoth(int month);

        /// <summary>
        /// Every courier operation takes the same three inputs (a courier type string, an
        /// ExpressParameter and a setting string); only the result type changes. GetPodPicture is
        /// the exception, as it takes PodSignImageParamater instead.
        /// </summary>
        [OperationContract]
        ExpressResult CreatePrintOrder(string expressType, ExpressParameter parameter, string setting);

        [OperationContract]
        ExpressResult GetTracePush(string expressType, ExpressParameter parameter, string setting);

        /// <summary>
        /// Unlike the members around it, this one has no OperationContract. The same is true of
        /// SaveJob, GetPodPicture, and every method from GetAllLabel onward except
        /// QueyExpressWayBill.
        /// </summary>
        QrtzJobDetailsDTO GetJobDetails(string jobName, string jobGroup);

        void SaveJob(QrtzJobSaveDTO jobDetail, List<QrtzJobParaEditDTO> jobParameters);

        /// <summary>
        /// Unlike ChangeJobStatus, this call takes no scheduler name and returns no result.
        /// </summary>
        [OperationContract]
        void UpdateJobState(string jobName, string jobGroup, string stateCode);

        [OperationContract]
        List<QrtzJobDetailsQueryDTO> GetJobDetailsByAliasName(string aliasName, string jobGroup);

        [OperationContract]
        void UpdateJobDetailAliasName(QrtzJobDetailsAliasEditDTO jobDetailAliasDTO);

        /// <summary>
        /// JobClassConvert returns this dictionary as it is for value conversion, so changing its
        /// keys or values changes what that converter produces.
        /// </summary>
        [OperationContract]
        Dictionary<string,string> GetAllConfigJobs();

        [OperationContract]
        ExpressResult CancelPrintOrder(string expressType, ExpressParameter parameter, string setting);

        [OperationContract]
        TraceSubscribeResult SubscribeTrace(string expressType, ExpressParameter parameter, string setting);

        #region 快递拦截服务

        [OperationContract]
        ExpressInterceptResult OrderIntercept(string expressType, ExpressParameter parameter, string setting);

        [OperationContract]
        InterceptForwardResult InterceptForward(string expressType, ExpressParameter parameter, string setting);

        #endregion 快递拦截服务

        #region 获取面单号

        /// <summary>
        /// 预占资源ID 面单号
        /// </summary>
        /// <param name="expressType">快递类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="setting">设置</param>
        /// <returns></returns>
        [OperationContract]
        PreResourceResult GetPreResourceId(string expressType, ExpressParameter parameter, string setting);

        #endregion 获取面单号

        #region 获取签收图片

        /// <summary>
        /// 获取签收图片
        /// </summary>
        /// <param name="expressType">快递方式</param>
        /// <param name="parameter">参数</param>
        /// <param name="setting">设置</param>
        /// <returns></returns>
        PodSignImageResult GetPodPicture(string expressType, PodSignImageParamater parameter, string setting);

        #endregion 获取签收图片

        #region 移动端服务接口

        [OperationContract]
        MobileGpsResponseModel GetGpsHistoryDataByGid(string gpsGid);

        #endregion 移动端服务接口

        [OperationContract]
        void ExecuteTemperatureWarning(TemperatureWarningParam param);

        #region v3.0后增加的方法

        /// <summary>
        /// Like GetAllJobsGroup and CreateJob, both label lookups are scoped by a ttid string.
        /// </summary>
        List<string> GetAllLabel(string ttid);

        Dictionary<string,string> GetAllJobNameLabels(string ttid);

        /// <summary>
        /// Takes the edit DTO of an existing job together with the name the copy should get.
        /// </summary>
        void CopySave(QrtzJobDetailsEditDTO editDto,string newJobName);

        /// <summary>
        /// Forms a pair with GetJobSettingCount, which reads back the count stored here.
        /// </summary>
        void SaveJobSettingCount(int jobCount);

        int GetJobSettingCount();

        #region 运单号查询

        /// <summary>
        /// 运单号查询
        /// </summary>
        /// <param name="expressType"></param>
        /// <param name="expressParameter"></param>
        /// <param name="setting"></param>
        /// <returns></returns>
        [OperationContract]
        QueyExpressWayBillResult QueyExpressWayBill(string expressType, ExpressParameter expressParameter,
            string setting);

        #endregion 运单号查询

        /// <summary>
        /// 是不简单表达式
        /// </summary>
        /// <param name="cron"></param>
        /// <returns></returns>
        bool IsValidExpression(string cron);

        /// <summary>
        /// 更新任务状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="jobName"></param>
        /// <returns></returns>
        bool ChangeScheduleJobStatus(string status, string jobName);
        #endregion

        #endregion
    }
}
