/*
 * Mail addressing data, where the constructor fills only To and leaves CC, BCC and Subject null
 * until set.
 */
using System;

namespace FunkCommon.Brasavio
{
    [Serializable]
    public class MailData
    {
        public string To { get; set; }
        public string CC { get; set; }
        public string BCC { get; set; }
        public string Subject { get; set; }

        public MailData(string mail)
        {
            To = mail;
        }
    }
}
