// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices), which no registry here
// serves, and for the Exchange server behind it. Only the types and members the program names.
// Nothing here reaches a server: every call that would do so fails as the library does when no
// server answers, with a ServiceRequestException. No mailbox data is made up, so the result
// types can never be filled.
using System;
using System.Collections.Generic;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion { Exchange2007_SP1, Exchange2010, Exchange2010_SP1, Exchange2010_SP2, Exchange2013, Exchange2013_SP1 }

    public enum WellKnownFolderName { MsgFolderRoot }

    public enum ResolveNameSearchLocation { DirectoryOnly }

    public enum BasePropertySet { FirstClassProperties }

    public class ServiceRequestException : Exception
    {
        public ServiceRequestException(string message) : base(message) { }
    }

    public abstract class ExchangeCredentials { }

    public sealed class WebCredentials : ExchangeCredentials
    {
        public WebCredentials(string username, string password) { }
    }

    public sealed class ExchangeService
    {
        public ExchangeService() : this(ExchangeVersion.Exchange2013_SP1) { }

        public ExchangeService(ExchangeVersion requestedServerVersion) { }

        public ExchangeCredentials Credentials { get; set; }
        public Uri Url { get; set; }
        public bool UseDefaultCredentials { get; set; }

        public FindFoldersResults FindFolders(FolderId parentFolderId, FolderView view)
        {
            throw Unreachable();
        }

        public FindItemsResults<Item> FindItems(FolderId parentFolderId, ItemView view)
        {
            throw Unreachable();
        }

        public NameResolutionCollection ResolveName(string nameToResolve, ResolveNameSearchLocation searchScope, bool returnContactDetails, PropertySet contactDataPropertySet)
        {
            throw Unreachable();
        }

        internal static ServiceRequestException Unreachable()
        {
            return new ServiceRequestException("The request failed. Unable to connect to the remote server");
        }
    }

    public class Mailbox
    {
        public Mailbox(string smtpAddress) { Address = smtpAddress; }

        public string Address { get; set; }

        public static implicit operator Mailbox(string smtpAddress) { return new Mailbox(smtpAddress); }
    }

    public sealed class FolderId
    {
        public FolderId(WellKnownFolderName folderName) { FolderName = folderName; }

        public FolderId(WellKnownFolderName folderName, Mailbox mailbox) : this(folderName) { }

        public WellKnownFolderName? FolderName { get; private set; }

        public static implicit operator FolderId(WellKnownFolderName folderName) { return new FolderId(folderName); }
    }

    public sealed class ItemId { }

    public sealed class FolderView
    {
        public FolderView(int pageSize) { }
    }

    public sealed class ItemView
    {
        public ItemView(int pageSize) { }

        public int Offset { get; set; }
    }

    public abstract class PropertyDefinitionBase { }

    public static class ItemSchema
    {
        public static readonly PropertyDefinitionBase MimeContent = new MimeContentDefinition();

        private sealed class MimeContentDefinition : PropertyDefinitionBase { }
    }

    public sealed class PropertySet
    {
        public PropertySet(BasePropertySet basePropertySet) { }

        public PropertySet(params PropertyDefinitionBase[] additionalProperties) { }
    }

    public sealed class MimeContent
    {
        public byte[] Content { get; set; }
    }

    public class Folder
    {
        internal Folder() { }

        public FolderId Id { get; internal set; }
        public string DisplayName { get; internal set; }
        public string FolderClass { get; internal set; }
        public int TotalCount { get; internal set; }

        public static Folder Bind(ExchangeService service, FolderId id)
        {
            throw ExchangeService.Unreachable();
        }
    }

    public class Item
    {
        internal Item() { }

        public ItemId Id { get; internal set; }
        public string ItemClass { get; internal set; }
        public MimeContent MimeContent { get; internal set; }
    }

    public sealed class Appointment : Item
    {
        public static Appointment Bind(ExchangeService service, ItemId id, PropertySet propertySet)
        {
            throw ExchangeService.Unreachable();
        }
    }

    public sealed class Contact : Item
    {
        public string Alias { get; internal set; }

        public static Contact Bind(ExchangeService service, ItemId id, PropertySet propertySet)
        {
            throw ExchangeService.Unreachable();
        }
    }

    public sealed class EmailMessage : Item
    {
        public static EmailMessage Bind(ExchangeService service, ItemId id, PropertySet propertySet)
        {
            throw ExchangeService.Unreachable();
        }
    }

    public sealed class FindFoldersResults : List<Folder>
    {
        internal FindFoldersResults() { }
    }

    public sealed class FindItemsResults<TItem> : List<TItem> where TItem : Item
    {
        internal FindItemsResults() { }

        public int? NextPageOffset { get; internal set; }
        public bool MoreAvailable { get; internal set; }
    }

    public sealed class NameResolution
    {
        internal NameResolution() { }

        public Contact Contact { get; internal set; }
        public Mailbox Mailbox { get; internal set; }
    }

    public sealed class NameResolutionCollection : List<NameResolution>
    {
        internal NameResolutionCollection() { }
    }
}
