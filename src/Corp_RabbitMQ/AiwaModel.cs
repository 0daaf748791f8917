/*
 * Plain data holders with public get/set properties and no logic. OBGroupTask_Resp extends
 * OBBaseModel and carries a list of OBWorkFlowData. Each OBWorkFlowData pairs an OBARpTask with an
 * OBTaskApp, and each OBTaskApp embeds an OBWorkFlowCatalog. Reference-typed properties, lists
 * included, stay null until a caller assigns them, so readers must check before walking the
 * nesting.
 */
using System.Collections.Generic;

  namespace Corp_RabbitMQ 
{ 
    public class OBTerm
    {
        /// <summary>
        /// The empty constructor assigns nothing, so every string starts null and the numeric
        /// properties start at zero.
        /// </summary>
        public OBTerm()
        {

        }

        public string id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string moduleId { get; set; }
        public string description { get; set; }
        public string createdBy { get; set; }
        public string createdDatetime { get; set; }
        public string updatedBy { get; set; }
        /// <summary>
        /// Unlike createdDatetime above it, this timestamp is a long rather than a string, so the
        /// two cannot be compared directly.
        /// </summary>
        public long updatedDatetime { get; set; }
        public string domainId { get; set; }
        public string statusCode { get; set; }
        public string transactionCode { get; set; }
        public string transactionMode { get; set; }
        public int version { get; set; }
    }

    public class OBARpTask
    {
        public string piid { get; set; }
        public int pid { get; set; }
        public int miid { get; set; }
        public int mid { get; set; }
        public string pname { get; set; }
        public string userid { get; set; }
        public int usertype { get; set; }
        public string groupid { get; set; }
        public string updatetime { get; set; }
        public long pistdt { get; set; }
        public string pititle { get; set; }
    }

    public class OBWorkFlowCatalog
    {
        public string id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string categoryCode { get; set; }
        public string categoryName { get; set; }
        public string subCategoryCode { get; set; }
        public string subCategoryName { get; set; }
        public string modelName { get; set; }
        public string statusCode { get; set; }
        public string description { get; set; }
        public string createdBy { get; set; }
        public string createdDatetime { get; set; }
        public string updatedBy { get; set; }
        /// <summary>
        /// Here updatedDatetime is a string, unlike the long used for the same name in OBTerm.
        /// </summary>
        public string updatedDatetime { get; set; }
        public string domainId { get; set; }
        /// <summary>
        /// This is a plain string, not an OBTaskApp object, so the catalog keeps no typed link back
        /// to its task app.
        /// </summary>
        public string obTaskAppDetails { get; set; }
    }

    public class OBTaskApp
    {
        public string id { get; set; }
        public OBWorkFlowCatalog obWorkflowCatalogDetail { get; set; }
        public string createdBy { get; set; }
        public string domainId { get; set; }
        public string refId { get; set; }
        /// <summary>
        /// miid is a string here but an int on OBARpTask, so matching the two needs a conversion.
        /// </summary>
        public string miid { get; set; }
        public string statusCode { get; set; }
        public List<string> taskAppHistoryDetail { get; set; }
        public string remark1 { get; set; }
        public string remark2 { get; set; }
        public string remark3 { get; set; }
        public string remark4 { get; set; }
        public string remark5 { get; set; }
    }
    public class OBWorkFlowData
    {
        public OBARpTask obARpTaskDetail { get; set; }
        public OBTaskApp obTaskAppDetail { get; set; }
        public string taskStatus { get; set; }
        public string taskStatusDesc { get; set; }
        public string claimType { get; set; }
    }


    public class OBGroupTask_Resp : OBBaseModel
    {
        public List<OBWorkFlowData> obWorkFlowDetailList { get; set; }
        /// <summary>
        /// Nothing in this class ties this count to obWorkFlowDetailList.Count, so whoever fills
        /// the object must set both.
        /// </summary>
        public int workFlowDetailsListSize { get; set; }
        public List<TaskCtgryParamMsgList> taskCtgryParamMsgList { get; set; }
        public List<TaskSubCtgryParamMsgList> taskSubCtgryParamMsgList { get; set; }
        public List<TaskAppDetailData> obTaskAppDetailList { get; set; }
    }
}
