using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "sendAction_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class sendAction
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;

        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlElement(DataType = "token")]
        public string hubId;

        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 2)]
        [XmlElement(DataType = "token")]
        public string action;

        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 3)]
        [XmlArrayItem("entry", IsNullable = false)]
        public Entry[] extraData;

        public sendAction()
        {
        }

        public sendAction(Auth auth, string hubId, string action, Entry[] extraData)
        {
            this.auth = auth;
            this.hubId = hubId;
            this.action = action;
            this.extraData = extraData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "sendAction_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class sendActionResponse
    {

        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;

        public sendActionResponse()
        {
        }

        public sendActionResponse(string version)
        {
            this.version = version;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "shareFile_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class shareFile
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;

        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlElement(DataType = "token")]
        public string hubId;

        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 2)]
        [XmlElement(DataType = "token")]
        public string availableToId;

        public shareFile()
        {
        }

        public shareFile(Auth auth, string hubId, string availableToId)
        {
            this.auth = auth;
            this.hubId = hubId;
            this.availableToId = availableToId;
        }
    }
   
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [MessageContract(WrapperName = "shareFile_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class shareFileResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;

        public shareFileResponse()
        {
        }

        public shareFileResponse(string version)
        {
            this.version = version;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal class B2BApiPortType_v5Client : System.ServiceModel.ClientBase<B2BApiPortType_v5>, B2BApiPortType_v5
    {

        public B2BApiPortType_v5Client()
        {
        }

        public B2BApiPortType_v5Client(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public B2BApiPortType_v5Client(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public B2BApiPortType_v5Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public B2BApiPortType_v5Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        acceptFilesResponse B2BApiPortType_v5.acceptFiles(acceptFiles request)
        {
            return base.Channel.acceptFiles(request);
        }

        public string acceptFiles(Auth auth, Reason[] reasons)
        {
            acceptFiles inValue = new acceptFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            acceptFilesResponse retVal = ((B2BApiPortType_v5)(this)).acceptFiles(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rejectFilesResponse B2BApiPortType_v5.rejectFiles(rejectFiles request)
        {
            return base.Channel.rejectFiles(request);
        }

        public string rejectFiles(Auth auth, Reason[] reasons)
        {
            rejectFiles inValue = new rejectFiles();
            inValue.auth = auth;
            inValue.reasons = reasons;
            rejectFilesResponse retVal = ((B2BApiPortType_v5)(this)).rejectFiles(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmDownloadsResponse B2BApiPortType_v5.confirmDownloads(confirmDownloads request)
        {
            return base.Channel.confirmDownloads(request);
        }

        public string confirmDownloads(Auth auth, string[] hubIds)
        {
            confirmDownloads inValue = new confirmDownloads();
            inValue.auth = auth;
            inValue.hubIds = hubIds;
            confirmDownloadsResponse retVal = ((B2BApiPortType_v5)(this)).confirmDownloads(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadFilesResponse B2BApiPortType_v5.uploadFiles(uploadFiles request)
        {
            return base.Channel.uploadFiles(request);
        }

        public Document[] uploadFiles(Auth auth, string transmitterId, string packageId, Upload[] uploads, out string version)
        {
            uploadFiles inValue = new uploadFiles();
            inValue.auth = auth;
            inValue.transmitterId = transmitterId;
            inValue.packageId = packageId;
            inValue.uploads = uploads;
            uploadFilesResponse retVal = ((B2BApiPortType_v5)(this)).uploadFiles(inValue);
            version = retVal.version;
            return retVal.documents;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadFilesResponse B2BApiPortType_v5.downloadFiles(downloadFiles request)
        {
            return base.Channel.downloadFiles(request);
        }

        public DocumentWithContent[] downloadFiles(Auth auth, Filter filter, out string version)
        {
            downloadFiles inValue = new downloadFiles();
            inValue.auth = auth;
            inValue.filter = filter;
            downloadFilesResponse retVal = ((B2BApiPortType_v5)(this)).downloadFiles(inValue);
            version = retVal.version;
            return retVal.documentsWithContent;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        healthResponse B2BApiPortType_v5.health(health request)
        {
            return base.Channel.health(request);
        }

        public string health()
        {
            health inValue = new health();
            healthResponse retVal = ((B2BApiPortType_v5)(this)).health(inValue);
            return retVal.health_response;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listFilesResponse B2BApiPortType_v5.listFiles(listFiles request)
        {
            return base.Channel.listFiles(request);
        }

        public Document[] listFiles(Auth auth, Filter filter, out string version)
        {
            listFiles inValue = new listFiles();
            inValue.auth = auth;
            inValue.filter = filter;
            listFilesResponse retVal = ((B2BApiPortType_v5)(this)).listFiles(inValue);
            version = retVal.version;
            return retVal.documents;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        statusDetailResponse B2BApiPortType_v5.statusDetail(statusDetail request)
        {
            return base.Channel.statusDetail(request);
        }

        public Document statusDetail(Auth auth, string hubId, out byte[] raw, out string version)
        {
            statusDetail inValue = new statusDetail();
            inValue.auth = auth;
            inValue.hubId = hubId;
            statusDetailResponse retVal = ((B2BApiPortType_v5)(this)).statusDetail(inValue);
            raw = retVal.raw;
            version = retVal.version;
            return retVal.document;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        listUpdatesFromResponse B2BApiPortType_v5.listUpdatesFrom(listUpdatesFrom request)
        {
            return base.Channel.listUpdatesFrom(request);
        }

        public Document[] listUpdatesFrom(Auth auth, long timestamp, string statusName, out string version)
        {
            listUpdatesFrom inValue = new listUpdatesFrom();
            inValue.auth = auth;
            inValue.timestamp = timestamp;
            inValue.statusName = statusName;
            listUpdatesFromResponse retVal = ((B2BApiPortType_v5)(this)).listUpdatesFrom(inValue);
            version = retVal.version;
            return retVal.documents;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendActionResponse B2BApiPortType_v5.sendAction(sendAction request)
        {
            return base.Channel.sendAction(request);
        }

        public string sendAction(Auth auth, string hubId, string action, Entry[] extraData)
        {
            sendAction inValue = new sendAction();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.action = action;
            inValue.extraData = extraData;
            sendActionResponse retVal = ((B2BApiPortType_v5)(this)).sendAction(inValue);
            return retVal.version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        shareFileResponse B2BApiPortType_v5.shareFile(shareFile request)
        {
            return base.Channel.shareFile(request);
        }

        public string shareFile(Auth auth, string hubId, string availableToId)
        {
            shareFile inValue = new shareFile();
            inValue.auth = auth;
            inValue.hubId = hubId;
            inValue.availableToId = availableToId;
            shareFileResponse retVal = ((B2BApiPortType_v5)(this)).shareFile(inValue);
            return retVal.version;
        }
    }
}
