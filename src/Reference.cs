namespace Microsoft.Forums.MelreRo.Forums {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business" )]
    public enum MessageType : int {
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        ProposedAnswer = 1,
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Answer = 2,
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Question = 3,
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Bug = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ThreadType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Com.Forums.Business" )]
    public enum ThreadType : int {
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Question = 1,
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Bug = 2,
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Comment = 3,
        [global::System.Runtime.Serialization.EnumMemberAttribute()]
        Suggestion = 4,
    }
}
