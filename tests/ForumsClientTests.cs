using System;
using System.Linq;
using System.ServiceModel;
using Microsoft.Forums.MelreRo.Forums;
using Xunit;

public class ForumsClientTests : IDisposable {
    /// <summary>
    /// The first id belongs to the current user, so threads, replies and history entries made by
    /// the tests carry it.
    /// </summary>
    static readonly Guid Ann = Id(1, 1), Bo = Id(1, 2), Setup = Id(2, 1), Networking = Id(2, 2), Einrichtung = Id(2, 3);
    static readonly Guid Hangs = Id(3, 1), Drivers = Id(3, 2), Faster = Id(3, 3), HangsQuestion = Id(4, 1), HangsAnswer = Id(4, 2), DriversQuestion = Id(4, 3);
    /// <summary>
    /// The client below must use the same address this host is started on. The host is already open
    /// before any test body runs, since field initializers run as part of the constructor.
    /// </summary>
    readonly ServiceHost host = ForumsServer.Program.Start("forums.xml", "http://localhost:8741/forums");
    readonly FullForumsServiceClient client = new FullForumsServiceClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:8741/forums"));

    /// <summary>
    /// kind becomes the first hex digit and n the last, so Id(3, 2) is
    /// 30000000-0000-0000-0000-000000000002. Each must be a single digit, since a longer one makes
    /// a string that the Guid constructor rejects with a FormatException.
    /// </summary>
    static Guid Id(int kind, int n) => new Guid($"{kind}0000000-0000-0000-0000-00000000000{n}");
    /// <summary>
    /// hour defaults to 10, so On(11, 5) and On(11, 5, 10) are the same UTC instant; minutes and
    /// seconds are always zero.
    /// </summary>
    static DateTime On(int month, int day, int hour = 10) => new DateTime(2026, month, day, hour, 0, 0, DateTimeKind.Utc);

    public void Dispose() {
        client.Close();
        host.Close();
    }

    [Fact]
    public void PingAnswersTheServerTime() =>
        Assert.InRange(DateTime.Parse(client.Ping()).ToUniversalTime(), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));

    [Fact]
    public void ActiveBrandsAndLocales() {
        // Assert.Equal compares sequences in order, so brands and locales must come back in
        // exactly this order, and locales arrive as strings.
        Assert.Equal(new[] { "Contoso", "Fabrikam" }, client.GetActiveBrands());
        Assert.Equal(new[] { "1033", "1031" }, client.GetActiveLocales());
    }

    [Fact]
    public void ForumsOfABrandAndLocaleArePagedWithTheirTotalCount() {
        // pageIndex 1 with pageSize 1 skips the first forum and returns the second, while
        // TotalCount still counts both.
        var page = client.GetAllForums("Contoso", 1033, 1, 1);
        Assert.Equal(2, page.TotalCount);
        Assert.Equal(Networking, page.Forums.Single().Id);
        Assert.Equal(new[] { "Setup", "Networking" }, client.GetAllForumsBrief("Contoso", 1033).Forums.Select(f => f.Name));
        Assert.Equal(new[] { Einrichtung }, client.GetBriefForums("Fabrikam", 1031).Forums.Select(f => f.Id));
    }

    [Fact]
    public void CategoriesAndForumsByCategory() {
        Assert.Equal(new[] { "Desktop", "Server" }, client.GetForumCategories("Contoso", 1033).Select(c => c.Name));
        var categories = new[] { "Server" }.ToList();
        Assert.Equal(Networking, client.GetForumsByCategories("Contoso", 1033, categories).Forums.Single().Id);
        Assert.Equal("Networking", client.GetForumsByCategoriesBrief("Contoso", 1033, categories).Forums.Single().Name);
    }

    [Fact]
    public void OneForum() {
        Assert.Equal(DiscussionGroupType.ModeratorForum, client.GetForum(Einrichtung).ForumType);
        Assert.Equal("Setup", client.GetForumBrief(Setup).Name);
    }

    [Fact]
    public void AForumsThreadsAreMostRecentlyUpdatedFirst() {
        var expected = new[] { Faster, Drivers, Hangs };
        Assert.Equal(expected, client.GetForumThreads(Setup, 0, 10, true).Threads.Select(t => t.Id));
        Assert.Equal(expected, client.GetForumThreadsBrief(Setup, 0, 10, true).Threads.Select(t => t.Id));
        Assert.Equal(expected, client.GetThreadsByForumBrief(Setup, 0, 10, true).Threads.Select(t => t.Id));
        // Three threads with pageIndex 1 and pageSize 2: two are skipped, leaving only the
        // oldest-updated one, Hangs, with a TotalCount of 3.
        var page = client.GetBriefThreadsByForum(Setup, 1, 2);
        Assert.Equal(3, page.TotalCount);
        Assert.Equal(Hangs, page.Threads.Single().Id);
    }

    [Fact]
    public void ThreadsByType() {
        Assert.Equal(Faster, client.GetThreadsByType(Setup, ThreadType.Comment, 0, 10, true).Threads.Single().Id);
        Assert.Equal(2, client.GetThreadsByTypeBrief(Setup, ThreadType.Question, 0, 10, true).TotalCount);
    }

    [Fact]
    public void ThreadsCreatedOrUpdatedInARangeIncludeBothEnds() {
        Assert.Equal(new[] { Drivers, Hangs }, client.GetCreatedThreads(Setup, On(11, 1), On(11, 5), 0, 10, true).Threads.Select(t => t.Id));
        Assert.Equal(new[] { Faster, Drivers }, client.GetUpdatedThreads(Setup, On(11, 5), On(11, 11), 0, 10, true).Threads.Select(t => t.Id));
        Assert.Equal(Faster, client.GetCreatedThreadsBrief(Setup, On(11, 10), On(12, 1), 0, 10, true).Threads.Single().Id);
        Assert.Equal(Hangs, client.GetUpdatedThreadsBrief(Setup, On(11, 2, 9), On(11, 3), 0, 10, true).Threads.Single().Id);
    }

    [Fact]
    public void AnsweredAndUnansweredQuestionThreads() {
        Assert.Equal(Hangs, client.GetAnsweredQuestionThreads(Setup, 0, 10, true).Threads.Single().Id);
        Assert.Equal(Hangs, client.GetAnsweredQuestionThreadsBrief(Setup, 0, 10, true).Threads.Single().Id);
        Assert.Equal(Drivers, client.GetUnansweredQuestionThreads(Setup, 0, 10, true).Threads.Single().Id);
        Assert.Equal(Drivers, client.GetUnansweredQuestionThreadsBrief(Setup, 0, 10, true).Threads.Single().Id);
    }

    [Fact]
    public void OneThreadLeavesItsBodyOutUnlessLoaded() {
        // With loadBody false only Body is dropped; other fields, such as AssignedTo, still
        // arrive.
        var thread = client.GetThread(Hangs, false);
        Assert.Equal(Bo, thread.AssignedTo);
        Assert.Null(thread.Body);
        Assert.Equal("It hangs.", client.GetThreadBrief(Hangs, true).Body);
    }

    [Fact]
    public void AThreadsMessagesAreOldestFirst() {
        Assert.Equal(new[] { "It hangs.", "Unplug the USB disks." }, client.GetThreadMessages(Hangs, 0, 10, true).Messages.Select(m => m.Body));
        // new string[2] is two nulls, so both messages must arrive without a body.
        Assert.Equal(new string[2], client.GetThreadMessagesBrief(Hangs, 0, 10, false).Messages.Select(m => m.Body));
        // pageIndex 1 with pageSize 1 returns the second of the thread's two messages, the answer.
        var page = client.GetBriefMessages(Hangs, 1, 1);
        Assert.Equal(2, page.TotalCount);
        Assert.Equal(HangsAnswer, page.Messages.Single().Id);
    }

    [Fact]
    public void NewOrModifiedMessages() {
        Assert.Equal(HangsAnswer, client.GetNewOrModifiedMessages(Hangs, On(11, 2, 9), On(12, 1), 0, 10, true).Messages.Single().Id);
        Assert.Equal(HangsQuestion, client.GetNewOrModifiedMessagesBrief(Hangs, On(10, 1), On(11, 1), 0, 10, true).Messages.Single().Id);
    }

    [Fact]
    public void OneMessageAndItsHistory() {
        Assert.Equal(HangsQuestion, client.GetMessage(HangsAnswer).ParentId);
        Assert.Equal("It hangs.", client.GetMessageBrief(HangsQuestion).Body);
        Assert.Equal(new[] { HistoryItemType.Edit, HistoryItemType.MarkAnswer }, client.GetMessageHistory(HangsAnswer).MessageHistorys.Select(h => h.HistoryItemType).ToArray());
    }

    [Fact]
    public void AForumsAnnouncements() => Assert.Equal("Read first", client.GetForumAnnouncements(Setup).Announcements.Single().Title);

    [Fact]
    public void DeletedItemsSinceADateWithAndWithoutAParent() {
        // A null parentId puts no limit on the parent, while a forum or thread id keeps only the
        // items under it; items deleted before startRange are left out.
        Assert.Equal(new[] { Id(6, 2) }, client.GetDeletedItems(null, ForumObjectType.Thread, On(11, 21)));
        Assert.Equal(new[] { Id(6, 1) }, client.GetDeletedItems(Setup, ForumObjectType.Thread, On(11, 20)));
        Assert.Equal(new[] { Id(6, 3) }, client.GetDeletedItems(Hangs, ForumObjectType.Message, On(11, 1)));
    }

    [Fact]
    public void ForumAndThreadFacts() {
        var facts = client.GetForumFactsByBrand("Contoso", 1033).ForumFacts;
        // Facts follow the forum order for the brand and locale: the first forum has three threads
        // and the second has none.
        Assert.Equal(new[] { 3, 0 }, facts.Select(f => f.ThreadCount));
        Assert.Equal(4, client.GetSingleForumFact(Setup).MessageCount);
        var thread = client.GetSingleThreadFact(Hangs);
        Assert.Equal(2, thread.MessageCount);
        Assert.True(thread.IsAnswered);
    }

    [Fact]
    public void CurrentAndBriefUser() {
        Assert.Equal("ann@example.com", client.GetCurrentUser().Email);
        Assert.Equal("Bo Chan", client.GetUserBrief(Bo).DisplayName);
    }

    [Fact]
    public void ThreadsAssignedToAUserInABrand() {
        Assert.Equal(Hangs, client.GetAssignedThreads(Bo, "Contoso").Threads.Single().Id);
        // The same user has no assigned threads under the other brand, so the brand is matched
        // through each thread's forum.
        Assert.Empty(client.GetAssignedThreads(Bo, "Fabrikam").Threads);
    }

    [Fact]
    public void StartingQuestionAndCommentThreads() {
        // The second forum starts with no threads, as the facts test shows, so Single finds
        // exactly the threads created here.
        client.CreateQuestionThread(Networking, "No Wi-Fi", "Since the update.");
        client.CreateCommentThread(Networking, "Thanks", "All fixed.");
        var question = client.GetUnansweredQuestionThreads(Networking, 0, 10, true).Threads.Single();
        Assert.Equal(Ann, question.AuthorId);
        Assert.Equal(MessageType.Question, client.GetThreadMessages(question.Id, 0, 10, true).Messages.Single().MessageType);
        var comment = client.GetThreadsByType(Networking, ThreadType.Comment, 0, 10, true).Threads.Single();
        Assert.Equal("All fixed.", client.GetThreadMessages(comment.Id, 0, 10, true).Messages.Single(m => m.MessageType == MessageType.None).Body);
    }

    [Fact]
    public void ReplyingToAPostUpdatesItsThread() {
        // The reply makes this thread the most recently updated, so it moves ahead of the thread
        // that the ordering test saw first.
        client.CreateReply(Drivers, DriversQuestion, "Yes, until you reboot.");
        Assert.Equal(DriversQuestion, client.GetThreadMessages(Drivers, 0, 10, true).Messages.Last().ParentId);
        Assert.Equal(Drivers, client.GetForumThreads(Setup, 0, 1, false).Threads.Single().Id);
    }

    [Fact]
    public void UnmarkingAndMarkingAnAnswerMovesItsThreadAndIsKeptInHistory() {
        // Unmarking the only answer makes its thread unanswered. That raises the unanswered count
        // from one to two and adds an UnmarkAnswer entry by the current user. Marking the other
        // question's post then makes that thread the only answered one.
        client.UnMarkPostAsAnswer(HangsAnswer);
        Assert.Equal(2, client.GetUnansweredQuestionThreads(Setup, 0, 10, true).TotalCount);
        Assert.False(client.GetSingleThreadFact(Hangs).IsAnswered);
        var last = client.GetMessageHistory(HangsAnswer).MessageHistorys.Last();
        Assert.Equal(HistoryItemType.UnmarkAnswer, last.HistoryItemType);
        Assert.Equal(Ann, last.UserId);
        client.MarkPostAsAnswer(DriversQuestion);
        Assert.Equal(Drivers, client.GetAnsweredQuestionThreads(Setup, 0, 10, true).Threads.Single().Id);
    }

    [Fact]
    public void UnknownIdsEmptyTextsAndRepliesOutsideTheThreadAreRefused() {
        // Each refusal reaches the client as a FaultException: an unknown id, an empty title or
        // body, and a reply to a post from another thread.
        Assert.Throws<FaultException>(() => client.GetForum(Guid.NewGuid()));
        Assert.Throws<FaultException>(() => client.CreateQuestionThread(Setup, "", "Body"));
        Assert.Throws<FaultException>(() => client.CreateCommentThread(Setup, "Title", ""));
        Assert.Throws<FaultException>(() => client.CreateReply(Drivers, HangsQuestion, "Body"));
    }
}
