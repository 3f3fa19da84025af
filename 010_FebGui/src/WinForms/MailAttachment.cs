/*
 * Pairs a file path with a file name as two settable strings.
 */
namespace FebGui.WinForms
{
    internal class MailAttachment
    {
        public string FilePath { get; set; }
        public string FileName { get; set; }
    }
}
