namespace BraleVio.UyumServis
{
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BasicIntegrationClient : System.ServiceModel.ClientBase<global::BraleVio.UyumServis.IBasicIntegration>, global::BraleVio.UyumServis.IBasicIntegration
    {
        public BasicIntegrationClient()
        {
        }
        
        public BasicIntegrationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public BasicIntegrationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BasicIntegrationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public BasicIntegrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public BraleVio.UyumServis.DateResponse GetSystemDate(BraleVio.UyumServis.UserInformation userInfo)
        {
            return base.Channel.GetSystemDate(userInfo);
        }
        
        public BraleVio.UyumServis.StringResponse GetSystemDateWithFormat(string format)
        {
            return base.Channel.GetSystemDateWithFormat(format);
        }
        
        public BraleVio.UyumServis.StringResponse GenerateDocumentUrl(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.DocumentAccessInfo documentAccessInfo)
        {
            return base.Channel.GenerateDocumentUrl(userInfo, documentAccessInfo);
        }
        
        public BraleVio.UyumServis.FlagResponse RequestProductInformation(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.ProductInformationRequest request)
        {
            return base.Channel.RequestProductInformation(userInfo, request);
        }
        
        public BraleVio.UyumServis.TokenResponse GetAccessToken(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.TokenRequest request)
        {
            return base.Channel.GetAccessToken(userInfo, request);
        }
        
        public BraleVio.UyumServis.UserVerificationInfoResult UserInfoWithNoCheck(BraleVio.UyumServis.UserInformation userInfo)
        {
            return base.Channel.UserInfoWithNoCheck(userInfo);
        }
        
        public BraleVio.UyumServis.ResponseOfMerkezBilgiSorguSonuc TryToGetAddressFromVknTckn(BraleVio.UyumServis.UserInformation userInfo, string vknTckn)
        {
            return base.Channel.TryToGetAddressFromVknTckn(userInfo, vknTckn);
        }
        
        public BraleVio.UyumServis.ResponseOfListOfCustomerCreditInfo GetCustomerCreditInfo(BraleVio.UyumServis.UserInformation userInfo)
        {
            return base.Channel.GetCustomerCreditInfo(userInfo);
        }
        
        public BraleVio.UyumServis.FlagResponse IsEInvoiceUser(BraleVio.UyumServis.UserInformation userInfo, string vknTckn, string alias)
        {
            return base.Channel.IsEInvoiceUser(userInfo, vknTckn, alias);
        }
        
        public BraleVio.UyumServis.SystemUsersResponse GetEInvoiceUsers(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.PagedQueryContext pagination)
        {
            return base.Channel.GetEInvoiceUsers(userInfo, pagination);
        }
        
        public BraleVio.UyumServis.SystemUsersResponse FilterEInvoiceUsers(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.SystemUserFilterContext context)
        {
            return base.Channel.FilterEInvoiceUsers(userInfo, context);
        }
        
        public BraleVio.UyumServis.UserAliassesResponse GetUserAliasses(BraleVio.UyumServis.UserInformation userInfo, string vknTckn)
        {
            return base.Channel.GetUserAliasses(userInfo, vknTckn);
        }
        
        public BraleVio.UyumServis.FlagResponse SetXsltView(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.XsltViewType type, string fileContent)
        {
            return base.Channel.SetXsltView(userInfo, type, fileContent);
        }
        
        public BraleVio.UyumServis.StringElementResponse GetXsltView(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.XsltViewType type)
        {
            return base.Channel.GetXsltView(userInfo, type);
        }
        
        public BraleVio.UyumServis.FlagResponse ValidateInvoice(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.InvoiceType invoice)
        {
            return base.Channel.ValidateInvoice(userInfo, invoice);
        }
        
        public BraleVio.UyumServis.InvoicesResponse GetInboxInvoices(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.InboxInvoiceQueryModel query)
        {
            return base.Channel.GetInboxInvoices(userInfo, query);
        }
        
        public BraleVio.UyumServis.InboxInvoiceListResponse GetInboxInvoiceList(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.InboxInvoiceListQueryModel query)
        {
            return base.Channel.GetInboxInvoiceList(userInfo, query);
        }
        
        public BraleVio.UyumServis.InvoiceResponse GetInboxInvoice(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetInboxInvoice(userInfo, invoiceId);
        }

        public BraleVio.UyumServis.InvoiceStatusResponse QueryInboxInvoiceStatus(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.QueryInboxInvoiceStatus(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.FlagResponse SetInvoicesTaken(BraleVio.UyumServis.UserInformation userInfo, string[] invoices)
        {
            return base.Channel.SetInvoicesTaken(userInfo, invoices);
        }
        
        public BraleVio.UyumServis.FlagResponse SendDocumentResponse(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.DocumentResponseInfo[] responses)
        {
            return base.Channel.SendDocumentResponse(userInfo, responses);
        }
        
        public BraleVio.UyumServis.DocumentResponseStatusResponse QueryDocumentResponseStatus(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.QueryDocumentResponseStatus(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.InvoicesResponse GetOutboxInvoices(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.InvoiceQueryModel query)
        {
            return base.Channel.GetOutboxInvoices(userInfo, query);
        }
        
        public BraleVio.UyumServis.OutboxInvoiceListResponse GetOutboxInvoiceList(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.OutboxInvoiceListQueryModel query)
        {
            return base.Channel.GetOutboxInvoiceList(userInfo, query);
        }
        
        public BraleVio.UyumServis.InvoiceResponse GetOutboxInvoice(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetOutboxInvoice(userInfo, invoiceId);
        }
        
        public BraleVio.UyumServis.InvoicesDataResponse GetOutboxInvoicesData(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.InvoiceQueryModel query)
        {
            return base.Channel.GetOutboxInvoicesData(userInfo, query);
        }
        
        public BraleVio.UyumServis.InvoiceDataResponse GetOutboxInvoiceData(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetOutboxInvoiceData(userInfo, invoiceId);
        }
        
        public BraleVio.UyumServis.InvoicesDataResponse GetInboxInvoicesData(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.InboxInvoiceQueryModel query)
        {
            return base.Channel.GetInboxInvoicesData(userInfo, query);
        }
        
        public BraleVio.UyumServis.InvoiceDataResponse GetInboxInvoiceData(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetInboxInvoiceData(userInfo, invoiceId);
        }
        
        public BraleVio.UyumServis.InvoiceStatusResponse QueryOutboxInvoiceStatus(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.QueryOutboxInvoiceStatus(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.InvoiceGtbInfoResponse QueryInvoiceGtbResponses(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.QueryInvoiceGtbResponses(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.InvoiceIdentitiesResponse SaveAsDraft(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.InvoiceInfo[] invoices)
        {
            return base.Channel.SaveAsDraft(userInfo, invoices);
        }
        
        public BraleVio.UyumServis.InvoiceIdentitiesResponse SendInvoice(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.InvoiceInfo[] invoices)
        {
            return base.Channel.SendInvoice(userInfo, invoices);
        }
        
        public BraleVio.UyumServis.InvoiceIdentitiesResponse CompressedSaveAsDraft(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.BinaryRequestData data)
        {
            return base.Channel.CompressedSaveAsDraft(userInfo, data);
        }
        
        public BraleVio.UyumServis.InvoiceIdentitiesResponse CompressedSendInvoice(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.BinaryRequestData data)
        {
            return base.Channel.CompressedSendInvoice(userInfo, data);
        }
        
        public BraleVio.UyumServis.FlagResponse SendDraft(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.SendDraft(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.FlagResponse CancelDraft(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.CancelDraft(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.InvoiceViewResponse GetInboxInvoiceView(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetInboxInvoiceView(userInfo, invoiceId);
        }
        
        public BraleVio.UyumServis.InvoiceViewResponse GetOutboxInvoiceView(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetOutboxInvoiceView(userInfo, invoiceId);
        }
        
        public BraleVio.UyumServis.InvoiceViewResponse GetOutboxInvoiceResponseView(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetOutboxInvoiceResponseView(userInfo, invoiceId);
        }
        
        public BraleVio.UyumServis.InvoiceStatusWithLogResponse GetInboxInvoiceStatusWithLogs(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.GetInboxInvoiceStatusWithLogs(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.InvoiceStatusWithLogResponse GetOutboxInvoiceStatusWithLogs(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.GetOutboxInvoiceStatusWithLogs(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.Response RetrySendInvoices(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.RetrySendInvoices(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.CloneInvoiceServiceResponse CloneInvoices(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.CloneInvoices(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.FlagResponse CancelEArchiveInvoice(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.EArchiveCancelInvoiceContext request)
        {
            return base.Channel.CancelEArchiveInvoice(userInfo, request);
        }

        public BraleVio.UyumServis.InvoiceDataResponse GetInboxInvoicePdf(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetInboxInvoicePdf(userInfo, invoiceId);
        }
        
        public BraleVio.UyumServis.InvoiceDataResponse GetOutboxInvoicePdf(BraleVio.UyumServis.UserInformation userInfo, string invoiceId)
        {
            return base.Channel.GetOutboxInvoicePdf(userInfo, invoiceId);
        }
        
        public BraleVio.UyumServis.FlagResponse ChangeInvoiceArchiveStatus(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds, bool isInbox, bool isArchived)
        {
            return base.Channel.ChangeInvoiceArchiveStatus(userInfo, invoiceIds, isInbox, isArchived);
        }
        
        public BraleVio.UyumServis.ByteArrayResponse GetSystemUsersCompressedList(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.AliasType type)
        {
            return base.Channel.GetSystemUsersCompressedList(userInfo, type);
        }
        
        public BraleVio.UyumServis.ByteArrayResponse GetSystemUsersCompressedListOld(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.AliasType type)
        {
            return base.Channel.GetSystemUsersCompressedListOld(userInfo, type);
        }
        
        public BraleVio.UyumServis.StringElementResponse ImportExistingInvoice(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.FileUploadRequest request)
        {
            return base.Channel.ImportExistingInvoice(userInfo, request);
        }
        
        public BraleVio.UyumServis.FlagResponse QueueInvoiceNotification(BraleVio.UyumServis.UserInformation userInfo, BraleVio.UyumServis.QueueInvoiceNotificationRequest request)
        {
            return base.Channel.QueueInvoiceNotification(userInfo, request);
        }

        public BraleVio.UyumServis.EnvelopeResponse GetInvoiceEnvelope(BraleVio.UyumServis.UserInformation userInfo, string invoiceId, bool isInbox)
        {
            return base.Channel.GetInvoiceEnvelope(userInfo, invoiceId, isInbox);
        }
        
        public BraleVio.UyumServis.FlagResponse TestConnection(BraleVio.UyumServis.UserInformation userInfo)
        {
            return base.Channel.TestConnection(userInfo);
        }
        
        public BraleVio.UyumServis.SummaryReportResponse GetSummaryReport(BraleVio.UyumServis.UserInformation userInfo, System.DateTime startDate, System.DateTime endDate, BraleVio.UyumServis.CustomerReportPeriodFormat periodFormat)
        {
            return base.Channel.GetSummaryReport(userInfo, startDate, endDate, periodFormat);
        }
        
        public BraleVio.UyumServis.ResponseOfWhoAmIInfo WhoAmI(BraleVio.UyumServis.UserInformation userInfo)
        {
            return base.Channel.WhoAmI(userInfo);
        }
        
        public BraleVio.UyumServis.FlagResponse MoveToDraftStatus(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds)
        {
            return base.Channel.MoveToDraftStatus(userInfo, invoiceIds);
        }
        
        public BraleVio.UyumServis.FlagResponse TransferInboxInvoiceToAnotherBranch(BraleVio.UyumServis.UserInformation userInfo, string[] invoiceIds, string targetBranchAlias)
        {
            return base.Channel.TransferInboxInvoiceToAnotherBranch(userInfo, invoiceIds, targetBranchAlias);
        }
        
        public BraleVio.UyumServis.FlagResponse RecoverEArchiveCancel(BraleVio.UyumServis.UserInformation userInfo, string documentId)
        {
            return base.Channel.RecoverEArchiveCancel(userInfo, documentId);
        }
        
        public BraleVio.UyumServis.ResponseOfOutboxInvoiceListItem QueueInvoiceFromDespatches(BraleVio.UyumServis.UserInformation userInfo, string[] documentIds, BraleVio.UyumServis.InvoiceStatus status)
        {
            return base.Channel.QueueInvoiceFromDespatches(userInfo, documentIds, status);
        }
    }
}
