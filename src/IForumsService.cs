namespace Microsoft.Forums.MelreRo.Forums
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://forums.microsoft.com/service/", ConfigurationName="Forums.IForumsService")]
    public interface IForumsService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetActiveBrands", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetActiveBrandsResponse")]
        System.Collections.Generic.List<string> GetActiveBrands();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetActiveLocales", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetActiveLocalesResponse")]
        System.Collections.Generic.List<string> GetActiveLocales();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetAllForums", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetAllForumsResponse")]
        ForumsContainer GetAllForums(string brandName, int locale, int pageIndex, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetForumsByCategories", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetForumsByCategoriesResponse")]
        ForumsContainer GetForumsByCategories(string brandName, int locale, System.Collections.Generic.List<string> categories);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetForumCategories", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetForumCategoriesResponse")]
        System.Collections.Generic.List<Category> GetForumCategories(string brandName, int locale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetForum", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetForumResponse")]
        Forum GetForum(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetThreadsByType", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetThreadsByTypeResponse")]
        ThreadsContainer GetThreadsByType(System.Guid forumId, ThreadType threadType, int pageIndex, int pageSize, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetCreatedThreads", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetCreatedThreadsResponse")]
        ThreadsContainer GetCreatedThreads(System.Guid forumId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetUpdatedThreads", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetUpdatedThreadsResponse")]
        ThreadsContainer GetUpdatedThreads(System.Guid forumId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetForumThreads", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetForumThreadsResponse")]
        ThreadsContainer GetForumThreads(System.Guid forumId, int pageIndex, int pageSize, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetUnansweredQuestionThreads", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetUnansweredQuestionThreadsResponse")]
        ThreadsContainer GetUnansweredQuestionThreads(System.Guid forumId, int pageIndex, int pageSize, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetAnsweredQuestionThreads", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetAnsweredQuestionThreadsResponse")]
        ThreadsContainer GetAnsweredQuestionThreads(System.Guid forumId, int pageIndex, int pageSize, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetThread", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetThreadResponse")]
        Thread GetThread(System.Guid threadId, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetThreadMessages", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetThreadMessagesResponse")]
        MessagesContainer GetThreadMessages(System.Guid threadId, int pageIndex, int pageSize, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetNewOrModifiedMessages", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetNewOrModifiedMessagesResponse")]
        MessagesContainer GetNewOrModifiedMessages(System.Guid threadId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetMessage", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetMessageResponse")]
        Message GetMessage(System.Guid messageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetForumAnnouncements", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetForumAnnouncementsResponse")]
        AnnouncementsContainer GetForumAnnouncements(System.Guid forumId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/Ping", ReplyAction="http://forums.microsoft.com/service/IForumsService/PingResponse")]
        string Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetDeletedItems", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetDeletedItemsResponse")]
        System.Collections.Generic.List<System.Guid> GetDeletedItems(System.Nullable<System.Guid> parentId, ForumObjectType objectType, System.DateTime startRange);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetBriefForums", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetBriefForumsResponse")]
        BriefForumsContainer GetBriefForums(string brandName, int locale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetBriefThreadsByForum", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetBriefThreadsByForumResponse")]
        BriefThreadsContainer GetBriefThreadsByForum(System.Guid forumId, int pageIndex, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetForumFactsByBrand", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetForumFactsByBrandResponse")]
        ForumFactsContainer GetForumFactsByBrand(string brandName, int locale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetBriefMessages", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetBriefMessagesResponse")]
        BriefMessagesContainer GetBriefMessages(System.Guid threadId, int pageIndex, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetMessageHistory", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetMessageHistoryResponse")]
        MessageHistorysContainer GetMessageHistory(System.Guid messageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetSingleForumFact", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetSingleForumFactResponse")]
        ForumFact GetSingleForumFact(System.Guid forumId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetSingleThreadFact", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetSingleThreadFactResponse")]
        ThreadFact GetSingleThreadFact(System.Guid threadId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://forums.microsoft.com/service/IForumsService/GetAssignedThreads", ReplyAction="http://forums.microsoft.com/service/IForumsService/GetAssignedThreadsResponse")]
        ThreadsContainer GetAssignedThreads(System.Guid userId, string brand);
    }
}
