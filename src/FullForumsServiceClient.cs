namespace Microsoft.Forums.MelreRo.Forums {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class FullForumsServiceClient : System.ServiceModel.ClientBase<Microsoft.Forums.MelreRo.Forums.IFullForumsService>, Microsoft.Forums.MelreRo.Forums.IFullForumsService {
        
        public FullForumsServiceClient() {
        }
        
        public FullForumsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FullForumsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FullForumsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FullForumsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefUser GetUserBrief(System.Guid userId) {
            return base.Channel.GetUserBrief(userId);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefMessagesContainer GetThreadMessagesBrief(System.Guid threadId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetThreadMessagesBrief(threadId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefMessagesContainer GetNewOrModifiedMessagesBrief(System.Guid threadId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetNewOrModifiedMessagesBrief(threadId, startRange, endRange, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefMessage GetMessageBrief(System.Guid messageId) {
            return base.Channel.GetMessageBrief(messageId);
        }
        
        public System.Collections.Generic.List<string> GetActiveBrands() {
            return base.Channel.GetActiveBrands();
        }
        
        public System.Collections.Generic.List<string> GetActiveLocales() {
            return base.Channel.GetActiveLocales();
        }
        
        public Microsoft.Forums.MelreRo.Forums.ForumsContainer GetAllForums(string brandName, int locale, int pageIndex, int pageSize) {
            return base.Channel.GetAllForums(brandName, locale, pageIndex, pageSize);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ForumsContainer GetForumsByCategories(string brandName, int locale, System.Collections.Generic.List<string> categories) {
            return base.Channel.GetForumsByCategories(brandName, locale, categories);
        }
        
        public System.Collections.Generic.List<Microsoft.Forums.MelreRo.Forums.Category> GetForumCategories(string brandName, int locale) {
            return base.Channel.GetForumCategories(brandName, locale);
        }
        
        public Microsoft.Forums.MelreRo.Forums.Forum GetForum(System.Guid id) {
            return base.Channel.GetForum(id);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ThreadsContainer GetThreadsByType(System.Guid forumId, Microsoft.Forums.MelreRo.Forums.ThreadType threadType, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetThreadsByType(forumId, threadType, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ThreadsContainer GetCreatedThreads(System.Guid forumId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetCreatedThreads(forumId, startRange, endRange, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ThreadsContainer GetUpdatedThreads(System.Guid forumId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetUpdatedThreads(forumId, startRange, endRange, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ThreadsContainer GetForumThreads(System.Guid forumId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetForumThreads(forumId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ThreadsContainer GetUnansweredQuestionThreads(System.Guid forumId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetUnansweredQuestionThreads(forumId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ThreadsContainer GetAnsweredQuestionThreads(System.Guid forumId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetAnsweredQuestionThreads(forumId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.Thread GetThread(System.Guid threadId, bool loadBody) {
            return base.Channel.GetThread(threadId, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.MessagesContainer GetThreadMessages(System.Guid threadId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetThreadMessages(threadId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.MessagesContainer GetNewOrModifiedMessages(System.Guid threadId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetNewOrModifiedMessages(threadId, startRange, endRange, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.Message GetMessage(System.Guid messageId) {
            return base.Channel.GetMessage(messageId);
        }
        
        public Microsoft.Forums.MelreRo.Forums.AnnouncementsContainer GetForumAnnouncements(System.Guid forumId) {
            return base.Channel.GetForumAnnouncements(forumId);
        }
        
        public string Ping() {
            return base.Channel.Ping();
        }
        
        public System.Collections.Generic.List<System.Guid> GetDeletedItems(Nullable<System.Guid> parentId, Microsoft.Forums.MelreRo.Forums.ForumObjectType objectType, System.DateTime startRange) {
            return base.Channel.GetDeletedItems(parentId, objectType, startRange);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefForumsContainer GetBriefForums(string brandName, int locale) {
            return base.Channel.GetBriefForums(brandName, locale);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThreadsContainer GetBriefThreadsByForum(System.Guid forumId, int pageIndex, int pageSize) {
            return base.Channel.GetBriefThreadsByForum(forumId, pageIndex, pageSize);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ForumFactsContainer GetForumFactsByBrand(string brandName, int locale) {
            return base.Channel.GetForumFactsByBrand(brandName, locale);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefMessagesContainer GetBriefMessages(System.Guid threadId, int pageIndex, int pageSize) {
            return base.Channel.GetBriefMessages(threadId, pageIndex, pageSize);
        }
        
        public Microsoft.Forums.MelreRo.Forums.MessageHistorysContainer GetMessageHistory(System.Guid messageId) {
            return base.Channel.GetMessageHistory(messageId);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ForumFact GetSingleForumFact(System.Guid forumId) {
            return base.Channel.GetSingleForumFact(forumId);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ThreadFact GetSingleThreadFact(System.Guid threadId) {
            return base.Channel.GetSingleThreadFact(threadId);
        }
        
        public Microsoft.Forums.MelreRo.Forums.ThreadsContainer GetAssignedThreads(System.Guid userId, string brand) {
            return base.Channel.GetAssignedThreads(userId, brand);
        }
        
        public Microsoft.Forums.MelreRo.Forums.User GetCurrentUser() {
            return base.Channel.GetCurrentUser();
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefForumsContainer GetAllForumsBrief(string brandName, int locale) {
            return base.Channel.GetAllForumsBrief(brandName, locale);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefForumsContainer GetForumsByCategoriesBrief(string brandName, int locale, System.Collections.Generic.List<string> categories) {
            return base.Channel.GetForumsByCategoriesBrief(brandName, locale, categories);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefForum GetForumBrief(System.Guid id) {
            return base.Channel.GetForumBrief(id);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThreadsContainer GetThreadsByForumBrief(System.Guid forumId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetThreadsByForumBrief(forumId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThreadsContainer GetThreadsByTypeBrief(System.Guid forumId, Microsoft.Forums.MelreRo.Forums.ThreadType threadType, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetThreadsByTypeBrief(forumId, threadType, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThreadsContainer GetCreatedThreadsBrief(System.Guid forumId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetCreatedThreadsBrief(forumId, startRange, endRange, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThreadsContainer GetUpdatedThreadsBrief(System.Guid forumId, System.DateTime startRange, System.DateTime endRange, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetUpdatedThreadsBrief(forumId, startRange, endRange, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThreadsContainer GetForumThreadsBrief(System.Guid forumId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetForumThreadsBrief(forumId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThreadsContainer GetUnansweredQuestionThreadsBrief(System.Guid forumId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetUnansweredQuestionThreadsBrief(forumId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThreadsContainer GetAnsweredQuestionThreadsBrief(System.Guid forumId, int pageIndex, int pageSize, bool loadBody) {
            return base.Channel.GetAnsweredQuestionThreadsBrief(forumId, pageIndex, pageSize, loadBody);
        }
        
        public Microsoft.Forums.MelreRo.Forums.BriefThread GetThreadBrief(System.Guid threadId, bool loadBody) {
            return base.Channel.GetThreadBrief(threadId, loadBody);
        }
        
        public void CreateQuestionThread(System.Guid forumId, string title, string body) {
            base.Channel.CreateQuestionThread(forumId, title, body);
        }
        
        public void CreateCommentThread(System.Guid forumId, string title, string body) {
            base.Channel.CreateCommentThread(forumId, title, body);
        }
        
        public void CreateReply(System.Guid threadId, System.Guid postId, string body) {
            base.Channel.CreateReply(threadId, postId, body);
        }
        
        public void MarkPostAsAnswer(System.Guid postId) {
            base.Channel.MarkPostAsAnswer(postId);
        }
        
        public void UnMarkPostAsAnswer(System.Guid postId) {
            base.Channel.UnMarkPostAsAnswer(postId);
        }
    }
}
