/*
 * Declares the records that the forums client and service exchange. They cover full forums,
 * threads, messages, users, announcements and message history; Brief forms that carry an id and
 * one or two fields; forum and thread counts; and containers that wrap lists of these. Each
 * DataContract fixes a Name and a Namespace, so the serialized XML uses those names rather than
 * ones taken from the C# class and namespace. The records share one namespace, and the counts and
 * containers use another. DataMember sets no Name or Order, so each property goes out under its
 * own name and, as DataContractSerializer does by default, in alphabetical rather than declared
 * order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Microsoft.Forums.MelreRo.Forums {
    [DataContract(Name = "Category", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class Category {
        /// <summary>
        /// DataMember gives no Name, so renaming a property renames its element, and a peer that
        /// still sends the old name leaves the property at its default.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }

    [DataContract(Name = "Forum", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class Forum {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Brand { get; set; }
        /// <summary>
        /// Brand and locale together select a set of forums in every lookup that takes both.
        /// </summary>
        [DataMember]
        public int Locale { get; set; }
        /// <summary>
        /// A plain name, not the Category contract; the by-category lookups match forums against a
        /// list of such names.
        /// </summary>
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public DiscussionGroupType ForumType { get; set; }
    }

    [DataContract(Name = "BriefForum", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class BriefForum {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
    }

    [DataContract(Name = "Thread", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class Thread {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public Guid ForumId { get; set; }
        [DataMember]
        public string Title { get; set; }
        /// <summary>
        /// Left null when a thread is fetched with loadBody false, as the tests check, so a null
        /// Body does not mean an empty post.
        /// </summary>
        [DataMember]
        public string Body { get; set; }
        [DataMember]
        public ThreadType ThreadType { get; set; }
        [DataMember]
        public Guid AuthorId { get; set; }
        [DataMember]
        public Guid? AssignedTo { get; set; }
        [DataMember]
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// The tests expect thread lists ordered by this value, newest first, and expect a reply to
        /// move its thread forward.
        /// </summary>
        [DataMember]
        public DateTime UpdatedOn { get; set; }
    }

    [DataContract(Name = "BriefThread", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class BriefThread {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Body { get; set; }
    }

    [DataContract(Name = "Message", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class Message {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public Guid ThreadId { get; set; }
        /// <summary>
        /// Null when a message has no parent; when set, it holds the id of the post it replies to,
        /// as the tests check for an answer and its question.
        /// </summary>
        [DataMember]
        public Guid? ParentId { get; set; }
        [DataMember]
        public Guid AuthorId { get; set; }
        [DataMember]
        public string Body { get; set; }
        [DataMember]
        public MessageType MessageType { get; set; }
        [DataMember]
        public DateTime CreatedOn { get; set; }
        [DataMember]
        public DateTime ModifiedOn { get; set; }
    }

    [DataContract(Name = "BriefMessage", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class BriefMessage {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Body { get; set; }
    }

    [DataContract(Name = "User", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class User {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string Email { get; set; }
    }

    [DataContract(Name = "BriefUser", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class BriefUser {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
    }

    [DataContract(Name = "Announcement", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class Announcement {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public Guid ForumId { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Body { get; set; }
    }

    /// <summary>
    /// One entry per action on a message, such as an edit or marking or unmarking it as the answer,
    /// with who acted and when; the tests expect entries oldest first.
    /// </summary>
    [DataContract(Name = "MessageHistory", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public class MessageHistory {
        [DataMember]
        public Guid MessageId { get; set; }
        [DataMember]
        public HistoryItemType HistoryItemType { get; set; }
        [DataMember]
        public Guid UserId { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
    }

    [DataContract(Name = "ForumFact", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class ForumFact {
        [DataMember]
        public Guid ForumId { get; set; }
        [DataMember]
        public int ThreadCount { get; set; }
        [DataMember]
        public int MessageCount { get; set; }
    }

    [DataContract(Name = "ThreadFact", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class ThreadFact {
        [DataMember]
        public Guid ThreadId { get; set; }
        [DataMember]
        public int MessageCount { get; set; }
        /// <summary>
        /// The tests expect IsAnswered to turn false once a thread's only answer is unmarked.
        /// </summary>
        [DataMember]
        public bool IsAnswered { get; set; }
    }

    /// <summary>
    /// Forums holds one page only, while TotalCount counts every match: with two forums, pageIndex
    /// 1 and pageSize 1 give one forum and a TotalCount of 2, as the tests check. The other
    /// containers that have TotalCount follow the same rule.
    /// </summary>
    [DataContract(Name = "ForumsContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class ForumsContainer {
        [DataMember]
        public List<Forum> Forums { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
    }

    [DataContract(Name = "BriefForumsContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class BriefForumsContainer {
        [DataMember]
        public List<BriefForum> Forums { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
    }

    [DataContract(Name = "ThreadsContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class ThreadsContainer {
        [DataMember]
        public List<Thread> Threads { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
    }

    [DataContract(Name = "BriefThreadsContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class BriefThreadsContainer {
        [DataMember]
        public List<BriefThread> Threads { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
    }

    [DataContract(Name = "MessagesContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class MessagesContainer {
        [DataMember]
        public List<Message> Messages { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
    }

    [DataContract(Name = "BriefMessagesContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class BriefMessagesContainer {
        [DataMember]
        public List<BriefMessage> Messages { get; set; }
        [DataMember]
        public int TotalCount { get; set; }
    }

    /// <summary>
    /// Announcements, message history and forum facts come back whole with no TotalCount; the calls
    /// that return them in the tests take no page arguments.
    /// </summary>
    [DataContract(Name = "AnnouncementsContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class AnnouncementsContainer {
        [DataMember]
        public List<Announcement> Announcements { get; set; }
    }

    [DataContract(Name = "MessageHistorysContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class MessageHistorysContainer {
        [DataMember]
        public List<MessageHistory> MessageHistorys { get; set; }
    }

    [DataContract(Name = "ForumFactsContainer", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public class ForumFactsContainer {
        [DataMember]
        public List<ForumFact> ForumFacts { get; set; }
    }
}
