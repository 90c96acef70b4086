// Part of the stand-in for the forums web service: its store and the contract's operations over it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using Microsoft.Forums.MelreRo.Forums;

namespace ForumsServer {
    public class Store {
        public Guid CurrentUserId;
        public List<User> Users = new List<User>();
        public List<Forum> Forums = new List<Forum>();
        public List<Thread> Threads = new List<Thread>();
        public List<Message> Messages = new List<Message>();
        public List<Announcement> Announcements = new List<Announcement>();
        public List<MessageHistory> History = new List<MessageHistory>();
        public List<DeletedItem> DeletedItems = new List<DeletedItem>();
    }

    public class DeletedItem {
        public Guid Id;
        public Guid? ParentId;
        public ForumObjectType ObjectType;
        public DateTime DeletedOn;
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class ForumsService : IFullForumsService {
        readonly Store store;

        public ForumsService(Store store) { this.store = store; }

        static T Known<T>(T item, string what) => item != null ? item : throw new FaultException("Unknown " + what + " id.");
        static void Required(string text, string what) { if (string.IsNullOrEmpty(text)) throw new FaultException("The " + what + " is empty."); }
        static List<T> Page<T>(IEnumerable<T> items, int pageIndex, int pageSize) => items.Skip(pageIndex * pageSize).Take(pageSize).ToList();

        static T Load<T>(T item, bool loadBody) {
            var copy = (T)typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, null);
            if (!loadBody) typeof(T).GetProperty("Body").SetValue(copy, null);
            return copy;
        }

        User FindUser(Guid id) => Known(store.Users.FirstOrDefault(u => u.Id == id), "user");
        Forum FindForum(Guid id) => Known(store.Forums.FirstOrDefault(f => f.Id == id), "forum");
        Thread FindThread(Guid id) => Known(store.Threads.FirstOrDefault(t => t.Id == id), "thread");
        Message FindMessage(Guid id) => Known(store.Messages.FirstOrDefault(m => m.Id == id), "message");
        IEnumerable<Forum> ForumsOf(string brandName, int locale) => store.Forums.Where(f => f.Brand == brandName && f.Locale == locale);
        bool IsAnswered(Guid threadId) => store.Messages.Any(m => m.ThreadId == threadId && m.MessageType == MessageType.Answer);
        IEnumerable<Thread> QuestionsOf(Guid forumId, bool answered) => ThreadsOf(forumId).Where(t => t.ThreadType == ThreadType.Question && IsAnswered(t.Id) == answered);

        IEnumerable<Thread> ThreadsOf(Guid forumId) {
            FindForum(forumId);
            return store.Threads.Where(t => t.ForumId == forumId).OrderByDescending(t => t.UpdatedOn);
        }

        IEnumerable<Message> MessagesOf(Guid threadId) {
            FindThread(threadId);
            return store.Messages.Where(m => m.ThreadId == threadId).OrderBy(m => m.CreatedOn);
        }

        static ForumsContainer Forums(IEnumerable<Forum> forums, int pageIndex = 0, int pageSize = int.MaxValue) =>
            new ForumsContainer { Forums = Page(forums, pageIndex, pageSize), TotalCount = forums.Count() };
        static BriefForumsContainer Brief(ForumsContainer c) => new BriefForumsContainer { Forums = c.Forums.Select(Brief).ToList(), TotalCount = c.TotalCount };
        static BriefForum Brief(Forum f) => new BriefForum { Id = f.Id, Name = f.Name };

        static ThreadsContainer Threads(IEnumerable<Thread> threads, int pageIndex = 0, int pageSize = int.MaxValue, bool loadBody = true) =>
            new ThreadsContainer { Threads = Page(threads, pageIndex, pageSize).Select(t => Load(t, loadBody)).ToList(), TotalCount = threads.Count() };
        static BriefThreadsContainer Brief(ThreadsContainer c) => new BriefThreadsContainer { Threads = c.Threads.Select(Brief).ToList(), TotalCount = c.TotalCount };
        static BriefThread Brief(Thread t) => new BriefThread { Id = t.Id, Title = t.Title, Body = t.Body };

        static MessagesContainer Messages(IEnumerable<Message> messages, int pageIndex, int pageSize, bool loadBody) =>
            new MessagesContainer { Messages = Page(messages, pageIndex, pageSize).Select(m => Load(m, loadBody)).ToList(), TotalCount = messages.Count() };
        static BriefMessagesContainer Brief(MessagesContainer c) => new BriefMessagesContainer { Messages = c.Messages.Select(Brief).ToList(), TotalCount = c.TotalCount };
        static BriefMessage Brief(Message m) => new BriefMessage { Id = m.Id, Body = m.Body };

        public string Ping() => DateTime.UtcNow.ToString("o");
        public List<string> GetActiveBrands() => store.Forums.Select(f => f.Brand).Distinct().ToList();
        public List<string> GetActiveLocales() => store.Forums.Select(f => f.Locale.ToString()).Distinct().ToList();

        public ForumsContainer GetAllForums(string brandName, int locale, int pageIndex, int pageSize) => Forums(ForumsOf(brandName, locale), pageIndex, pageSize);
        public BriefForumsContainer GetAllForumsBrief(string brandName, int locale) => Brief(Forums(ForumsOf(brandName, locale)));
        public BriefForumsContainer GetBriefForums(string brandName, int locale) => GetAllForumsBrief(brandName, locale);
        public List<Category> GetForumCategories(string brandName, int locale) =>
            ForumsOf(brandName, locale).Select(f => f.Category).Distinct().Select(c => new Category { Name = c }).ToList();
        public ForumsContainer GetForumsByCategories(string brandName, int locale, List<string> categories) =>
            Forums(ForumsOf(brandName, locale).Where(f => categories.Contains(f.Category)));
        public BriefForumsContainer GetForumsByCategoriesBrief(string brandName, int locale, List<string> categories) =>
            Brief(GetForumsByCategories(brandName, locale, categories));
        public Forum GetForum(Guid id) => FindForum(id);
        public BriefForum GetForumBrief(Guid id) => Brief(FindForum(id));
        public ForumFactsContainer GetForumFactsByBrand(string brandName, int locale) =>
            new ForumFactsContainer { ForumFacts = ForumsOf(brandName, locale).Select(f => GetSingleForumFact(f.Id)).ToList() };
        public ForumFact GetSingleForumFact(Guid forumId) {
            var threads = ThreadsOf(forumId).Select(t => t.Id).ToList();
            return new ForumFact { ForumId = forumId, ThreadCount = threads.Count, MessageCount = store.Messages.Count(m => threads.Contains(m.ThreadId)) };
        }

        public ThreadsContainer GetForumThreads(Guid forumId, int pageIndex, int pageSize, bool loadBody) => Threads(ThreadsOf(forumId), pageIndex, pageSize, loadBody);
        public BriefThreadsContainer GetForumThreadsBrief(Guid forumId, int pageIndex, int pageSize, bool loadBody) => Brief(GetForumThreads(forumId, pageIndex, pageSize, loadBody));
        public BriefThreadsContainer GetThreadsByForumBrief(Guid forumId, int pageIndex, int pageSize, bool loadBody) => Brief(GetForumThreads(forumId, pageIndex, pageSize, loadBody));
        public BriefThreadsContainer GetBriefThreadsByForum(Guid forumId, int pageIndex, int pageSize) => Brief(GetForumThreads(forumId, pageIndex, pageSize, true));
        public ThreadsContainer GetThreadsByType(Guid forumId, ThreadType threadType, int pageIndex, int pageSize, bool loadBody) =>
            Threads(ThreadsOf(forumId).Where(t => t.ThreadType == threadType), pageIndex, pageSize, loadBody);
        public BriefThreadsContainer GetThreadsByTypeBrief(Guid forumId, ThreadType threadType, int pageIndex, int pageSize, bool loadBody) =>
            Brief(GetThreadsByType(forumId, threadType, pageIndex, pageSize, loadBody));
        public ThreadsContainer GetCreatedThreads(Guid forumId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody) =>
            Threads(ThreadsOf(forumId).Where(t => t.CreatedOn >= startRange && t.CreatedOn <= endRange), pageIndex, pageSize, loadBody);
        public BriefThreadsContainer GetCreatedThreadsBrief(Guid forumId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody) =>
            Brief(GetCreatedThreads(forumId, startRange, endRange, pageIndex, pageSize, loadBody));
        public ThreadsContainer GetUpdatedThreads(Guid forumId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody) =>
            Threads(ThreadsOf(forumId).Where(t => t.UpdatedOn >= startRange && t.UpdatedOn <= endRange), pageIndex, pageSize, loadBody);
        public BriefThreadsContainer GetUpdatedThreadsBrief(Guid forumId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody) =>
            Brief(GetUpdatedThreads(forumId, startRange, endRange, pageIndex, pageSize, loadBody));
        public ThreadsContainer GetAnsweredQuestionThreads(Guid forumId, int pageIndex, int pageSize, bool loadBody) =>
            Threads(QuestionsOf(forumId, true), pageIndex, pageSize, loadBody);
        public BriefThreadsContainer GetAnsweredQuestionThreadsBrief(Guid forumId, int pageIndex, int pageSize, bool loadBody) =>
            Brief(GetAnsweredQuestionThreads(forumId, pageIndex, pageSize, loadBody));
        public ThreadsContainer GetUnansweredQuestionThreads(Guid forumId, int pageIndex, int pageSize, bool loadBody) =>
            Threads(QuestionsOf(forumId, false), pageIndex, pageSize, loadBody);
        public BriefThreadsContainer GetUnansweredQuestionThreadsBrief(Guid forumId, int pageIndex, int pageSize, bool loadBody) =>
            Brief(GetUnansweredQuestionThreads(forumId, pageIndex, pageSize, loadBody));
        public ThreadsContainer GetAssignedThreads(Guid userId, string brand) =>
            Threads(store.Threads.Where(t => t.AssignedTo == userId && store.Forums.Any(f => f.Id == t.ForumId && f.Brand == brand)).OrderByDescending(t => t.UpdatedOn));
        public Thread GetThread(Guid threadId, bool loadBody) => Load(FindThread(threadId), loadBody);
        public BriefThread GetThreadBrief(Guid threadId, bool loadBody) => Brief(GetThread(threadId, loadBody));
        public ThreadFact GetSingleThreadFact(Guid threadId) =>
            new ThreadFact { ThreadId = threadId, MessageCount = MessagesOf(threadId).Count(), IsAnswered = IsAnswered(threadId) };

        public MessagesContainer GetThreadMessages(Guid threadId, int pageIndex, int pageSize, bool loadBody) => Messages(MessagesOf(threadId), pageIndex, pageSize, loadBody);
        public BriefMessagesContainer GetThreadMessagesBrief(Guid threadId, int pageIndex, int pageSize, bool loadBody) => Brief(GetThreadMessages(threadId, pageIndex, pageSize, loadBody));
        public BriefMessagesContainer GetBriefMessages(Guid threadId, int pageIndex, int pageSize) => Brief(GetThreadMessages(threadId, pageIndex, pageSize, true));
        public MessagesContainer GetNewOrModifiedMessages(Guid threadId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody) =>
            Messages(MessagesOf(threadId).Where(m => m.ModifiedOn >= startRange && m.ModifiedOn <= endRange), pageIndex, pageSize, loadBody);
        public BriefMessagesContainer GetNewOrModifiedMessagesBrief(Guid threadId, DateTime startRange, DateTime endRange, int pageIndex, int pageSize, bool loadBody) =>
            Brief(GetNewOrModifiedMessages(threadId, startRange, endRange, pageIndex, pageSize, loadBody));
        public Message GetMessage(Guid messageId) => FindMessage(messageId);
        public BriefMessage GetMessageBrief(Guid messageId) => Brief(FindMessage(messageId));
        public MessageHistorysContainer GetMessageHistory(Guid messageId) {
            FindMessage(messageId);
            return new MessageHistorysContainer { MessageHistorys = store.History.Where(h => h.MessageId == messageId).OrderBy(h => h.Date).ToList() };
        }

        public AnnouncementsContainer GetForumAnnouncements(Guid forumId) {
            FindForum(forumId);
            return new AnnouncementsContainer { Announcements = store.Announcements.Where(a => a.ForumId == forumId).ToList() };
        }
        public List<Guid> GetDeletedItems(Guid? parentId, ForumObjectType objectType, DateTime startRange) =>
            store.DeletedItems.Where(d => d.ObjectType == objectType && d.DeletedOn >= startRange && (parentId == null || d.ParentId == parentId)).Select(d => d.Id).ToList();

        public User GetCurrentUser() => FindUser(store.CurrentUserId);
        public BriefUser GetUserBrief(Guid userId) {
            var user = FindUser(userId);
            return new BriefUser { Id = user.Id, DisplayName = user.DisplayName };
        }

        public void CreateQuestionThread(Guid forumId, string title, string body) => CreateThread(forumId, title, body, ThreadType.Question, MessageType.Question);
        public void CreateCommentThread(Guid forumId, string title, string body) => CreateThread(forumId, title, body, ThreadType.Comment, MessageType.None);

        void CreateThread(Guid forumId, string title, string body, ThreadType threadType, MessageType messageType) {
            FindForum(forumId);
            Required(title, "title");
            Required(body, "body");
            var now = DateTime.UtcNow;
            var thread = new Thread { Id = Guid.NewGuid(), ForumId = forumId, Title = title, Body = body, ThreadType = threadType, AuthorId = store.CurrentUserId, CreatedOn = now, UpdatedOn = now };
            store.Threads.Add(thread);
            AddMessage(thread, null, body, messageType);
        }

        public void CreateReply(Guid threadId, Guid postId, string body) {
            var thread = FindThread(threadId);
            if (FindMessage(postId).ThreadId != threadId) throw new FaultException("The post is not in the thread.");
            Required(body, "body");
            AddMessage(thread, postId, body, MessageType.None);
        }

        void AddMessage(Thread thread, Guid? parentId, string body, MessageType messageType) {
            var now = DateTime.UtcNow;
            store.Messages.Add(new Message { Id = Guid.NewGuid(), ThreadId = thread.Id, ParentId = parentId, AuthorId = store.CurrentUserId, Body = body, MessageType = messageType, CreatedOn = now, ModifiedOn = now });
            thread.UpdatedOn = now;
        }

        public void MarkPostAsAnswer(Guid postId) => Mark(postId, MessageType.Answer, HistoryItemType.MarkAnswer);
        public void UnMarkPostAsAnswer(Guid postId) => Mark(postId, MessageType.None, HistoryItemType.UnmarkAnswer);

        void Mark(Guid postId, MessageType messageType, HistoryItemType historyItemType) {
            var message = FindMessage(postId);
            var now = DateTime.UtcNow;
            message.MessageType = messageType;
            message.ModifiedOn = now;
            FindThread(message.ThreadId).UpdatedOn = now;
            store.History.Add(new MessageHistory { MessageId = postId, HistoryItemType = historyItemType, UserId = store.CurrentUserId, Date = now });
        }
    }
}
