using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Microsoft.Forums.MelreRo.Forums {
    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "DiscussionGroupType", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public enum DiscussionGroupType {
        [EnumMember]
        Forum = 1,
        [EnumMember]
        ModeratorForum = 4,
        [EnumMember]
        PrivateForum = 5,
        [EnumMember]
        ModeratorPostingForum = 6
    }

    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "DiscussionType", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public enum DiscussionType {
        [EnumMember]
        None = 0,
        [EnumMember]
        Thread = 1,
        [EnumMember]
        Post = 2,
        [EnumMember]
        Resource = 3
    }

    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "ForumObjectType", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Service")]
    public enum ForumObjectType {
        [EnumMember]
        Forum = 0,
        [EnumMember]
        Thread = 1,
        [EnumMember]
        Message = 2
    }

    [GeneratedCode("System.Runtime.Serialization", "3.0.0.0")]
    [DataContract(Name = "HistoryItemType", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business")]
    public enum HistoryItemType {
        [EnumMember]
        Edit = 0,
        [EnumMember]
        Delete = 1,
        [EnumMember]
        Abusive = 2,
        [EnumMember]
        Vote = 3,
        [EnumMember]
        ChangeType = 4,
        [EnumMember]
        Split = 5,
        [EnumMember]
        Merge = 6,
        [EnumMember]
        Move = 7,
        [EnumMember]
        Assigned = 8,
        [EnumMember]
        ProposeAnswer = 9,
        [EnumMember]
        UnproposeAnswer = 10,
        [EnumMember]
        MarkAnswer = 11,
        [EnumMember]
        UnmarkAnswer = 12,
        [EnumMember]
        Undelete = 13
    }
}
