/*
 * Extends IForumsService with Brief forms of its lookups, which answer with the slimmer Brief
 * contracts. It also adds the current user and the writes: starting a question or comment thread,
 * replying to a post, and marking or unmarking a post as the answer. Namespace sets the XML
 * namespace of its messages, and ConfigurationName is the contract name that a client endpoint in
 * configuration refers to. Paged calls take pageIndex and pageSize, and loadBody chooses whether
 * bodies are filled in.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Microsoft.Forums.MelreRo.Forums {
    [ServiceContract(Namespace = "http://forums.microsoft.com/service/", ConfigurationName = "Forums.IFullForumsService")]
    public interface IFullForumsService : IForumsService {
        [OperationContract]
        BriefUser GetUserBrief(Guid userId);

        [OperationContract]
        BriefMessagesContainer GetThreadMessagesBrief(Guid threadId, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefMessagesContainer GetNewOrModifiedMessagesBrief(Guid threadId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefMessage GetMessageBrief(Guid messageId);

        [OperationContract]
        User GetCurrentUser();

        [OperationContract]
        BriefForumsContainer GetAllForumsBrief(string brandName, int locale);

        [OperationContract]
        BriefForumsContainer GetForumsByCategoriesBrief(string brandName, int locale, List<string> categories);

        [OperationContract]
        BriefForum GetForumBrief(Guid id);

        [OperationContract]
        BriefThreadsContainer GetThreadsByForumBrief(Guid forumId, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefThreadsContainer GetThreadsByTypeBrief(Guid forumId, ThreadType threadType, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefThreadsContainer GetCreatedThreadsBrief(Guid forumId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefThreadsContainer GetUpdatedThreadsBrief(Guid forumId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefThreadsContainer GetForumThreadsBrief(Guid forumId, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefThreadsContainer GetUnansweredQuestionThreadsBrief(Guid forumId, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefThreadsContainer GetAnsweredQuestionThreadsBrief(Guid forumId, int pageIndex, int pageSize, bool loadBody);

        [OperationContract]
        BriefThread GetThreadBrief(Guid threadId, bool loadBody);

        /// <summary>
        /// The writes return nothing, so a caller finds what it created by querying again, as the
        /// example does. Because they are request-reply, they still report failures to the caller
        /// as faults, which the tests rely on.
        /// </summary>
        [OperationContract]
        void CreateQuestionThread(Guid forumId, string title, string body);

        [OperationContract]
        void CreateCommentThread(Guid forumId, string title, string body);

        /// <summary>
        /// postId names the message being replied to; the tests expect a post from another thread
        /// to be refused.
        /// </summary>
        [OperationContract]
        void CreateReply(Guid threadId, Guid postId, string body);

        [OperationContract]
        void MarkPostAsAnswer(Guid postId);

        [OperationContract]
        void UnMarkPostAsAnswer(Guid postId);
    }
}
