namespace MiraTix.DocumentService {
    
    
    /// <summary>
    /// The request has no body members, so it travels as an empty GetNextDocumentNo wrapper
    /// element, but callers still pass an instance.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextDocumentNo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetNextDocumentNoRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNextDocumentNoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetNextDocumentNoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetNextDocumentNoResult;
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Document {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocRefNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DocNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PropNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgreementNo { get; set; }
        
        /// <summary>
        /// Ribbon stores the full path the attachment was saved to here, such as the share's
        /// Documents folder plus 5_offer.txt.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentsManagerFilter {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PropNo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgreementNo { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DocumentDirectoryParts {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Root { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Folder { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class WordTag {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class TagReplaceOptions {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Target { get; set; }
        
        /// <summary>
        /// Tags are applied in array order, each one to the text left by the tags before it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MiraTix.DocumentService.WordTag[] Tags { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SearchTables { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class HeaderReplaceOptions {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Target { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Template { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FooterReplaceOptions {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Target { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Template { get; set; }
    }
}
