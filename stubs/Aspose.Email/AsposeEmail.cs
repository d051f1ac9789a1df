// Stand-in for the Aspose.Email mail library, which is served only under a paid licence and so
// is not used. Only the types and members the program names. License.SetLicense refuses every
// licence. The storage and conversion members are reached only by exporting a signed-in mailbox;
// this stand-in converts no mail, so each of them throws NotSupportedException.
using System;
using System.IO;

namespace Aspose.Email
{
    internal static class StandIn
    {
        internal static NotSupportedException NoConversion()
        {
            return new NotSupportedException("The Aspose.Email stand-in converts no mail.");
        }
    }

    public sealed class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("The Aspose.Email stand-in accepts no licence.");
        }
    }

    public enum MailMessageSaveType { EmlxFormat }

    public class SaveOptions
    {
        public static SaveOptions DefaultEml { get { throw StandIn.NoConversion(); } }
        public static SaveOptions DefaultMsg { get { throw StandIn.NoConversion(); } }

        public static SaveOptions CreateSaveOptions(MailMessageSaveType saveType)
        {
            throw StandIn.NoConversion();
        }
    }

    public sealed class AlternateView { }

    public sealed class MailMessage
    {
        public MailMessage()
        {
            throw StandIn.NoConversion();
        }

        public static MailMessage Load(string filePath)
        {
            throw StandIn.NoConversion();
        }

        public void AddAlternateView(AlternateView view)
        {
            throw StandIn.NoConversion();
        }
    }
}

namespace Aspose.Email.Calendar
{
    public sealed class Appointment
    {
        public static Appointment Load(string filePath)
        {
            throw StandIn.NoConversion();
        }

        public AlternateView RequestApointment()
        {
            throw StandIn.NoConversion();
        }
    }
}

namespace Aspose.Email.Mapi
{
    public enum ContactSaveFormat { VCard, Msg }

    public sealed class MapiMessage
    {
        public string Subject { get { throw StandIn.NoConversion(); } }

        public static MapiMessage FromMailMessage(MailMessage message)
        {
            throw StandIn.NoConversion();
        }

        public void Save(string fileName, SaveOptions options)
        {
            throw StandIn.NoConversion();
        }
    }

    public sealed class MapiContact
    {
        public string Subject { get { throw StandIn.NoConversion(); } }

        public static MapiContact FromVCard(string filePath)
        {
            throw StandIn.NoConversion();
        }

        public void Save(string fileName, ContactSaveFormat format)
        {
            throw StandIn.NoConversion();
        }
    }
}

namespace Aspose.Email.Storage.Mbox
{
    public sealed class MboxrdStorageWriter : IDisposable
    {
        public MboxrdStorageWriter(string filePath, bool leaveOpen)
        {
            throw StandIn.NoConversion();
        }

        public void WriteMessage(MailMessage message)
        {
            throw StandIn.NoConversion();
        }

        public void Dispose() { }
    }
}

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion { Unicode }

    public enum StandardIpmFolder { Contacts, Appointments, Journal, Inbox, Drafts, Outbox, SentItems }

    public sealed class FolderInfo
    {
        public FolderInfo GetSubFolder(string name)
        {
            throw StandIn.NoConversion();
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            throw StandIn.NoConversion();
        }

        public void AddMessage(Mapi.MapiMessage message)
        {
            throw StandIn.NoConversion();
        }

        public void AddMapiMessageItem(Mapi.MapiContact item)
        {
            throw StandIn.NoConversion();
        }
    }

    public sealed class MessageStore
    {
        public void ChangeDisplayName(string displayName)
        {
            throw StandIn.NoConversion();
        }
    }

    public sealed class PersonalStorage : IDisposable
    {
        private PersonalStorage() { }

        public MessageStore Store { get { throw StandIn.NoConversion(); } }
        public FolderInfo RootFolder { get { throw StandIn.NoConversion(); } }

        public static PersonalStorage Create(string fileName, FileFormatVersion version)
        {
            throw StandIn.NoConversion();
        }

        public static PersonalStorage FromFile(string fileName, bool writable)
        {
            throw StandIn.NoConversion();
        }

        public FolderInfo CreatePredefinedFolder(string name, StandardIpmFolder defaultFolder)
        {
            throw StandIn.NoConversion();
        }

        public void Dispose() { }
    }
}
