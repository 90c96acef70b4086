// The library's example: start the stand-in (stubs/ForumsServer) first.
using System;
using System.Linq;
using Microsoft.Forums.MelreRo.Forums;

static class Program {
    static void Main() {
        var client = new FullForumsServiceClient();
        Console.WriteLine("Ping: " + client.Ping());
        var forums = client.GetAllForums("Contoso", 1033, 0, 10);
        Console.WriteLine($"Forums ({forums.TotalCount}): " + string.Join(", ", forums.Forums.Select(f => f.Name)));
        // Indexing the list throws when the brand and locale have no forums, so the example needs
        // at least one forum in the data.
        var forum = forums.Forums[0];
        foreach (var thread in client.GetForumThreads(forum.Id, 0, 10, false).Threads)
            Console.WriteLine($"  {thread.ThreadType}: {thread.Title}");

        client.CreateQuestionThread(forum.Id, "How do I repair setup?", "Setup fails with error 42.");
        // A one-item page gives back the new question only while threads come most recently
        // updated first.
        var question = client.GetForumThreads(forum.Id, 0, 1, false).Threads[0];
        // Messages come oldest first, so the first one is the question's opening post, which the
        // reply answers.
        var post = client.GetThreadMessages(question.Id, 0, 1, true).Messages[0];
        client.CreateReply(question.Id, post.Id, "Run setup with /repair.");
        // The reply just posted is the last message, so it is the one marked as the answer.
        client.MarkPostAsAnswer(client.GetThreadMessages(question.Id, 0, 10, true).Messages.Last().Id);
        Console.WriteLine("Answered questions in " + forum.Name + ":");
        foreach (var thread in client.GetAnsweredQuestionThreads(forum.Id, 0, 10, false).Threads)
            Console.WriteLine("  " + thread.Title);
        client.Close();
    }
}
