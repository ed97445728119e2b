/*
 * Mutable holder for everything one mail needs: recipients, land station, service provider, mail
 * data, text, transmit flags, transmit time and priority. Every property is a plain get/set pair
 * with no checks, so null and default values pass through unchanged.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using System;
using System.Collections.Generic;

using FunkCommon.Brasavio;

using GalleLix.Capsat.Logic.Addressbook;

#endregion


internal sealed class MailRequest
{
    #region Datenelemente

    List<AddressbookEntry> addressEntries;
    LandStation landStation;
    ServiceProviderMini serviceProvider;
    MailData mailData;
    string text;
    bool printOnTransmit;
    bool transmitByDistressButton;
    bool isUrgent;
    DateTime transmitTime;
    BrasavioPriority priority;

    #endregion

    #region Eigenschaften

    /// <summary>
    /// The getter hands out the stored list itself, so a caller that adds or removes entries
    /// changes this request. The setter replaces the reference without copying it.
    /// </summary>
    public List<AddressbookEntry> AddressEntries {
        get { return addressEntries; }
        set { addressEntries = value; }
    }

    public LandStation LandStation {
        get { return landStation; }
        set { landStation = value; }
    }

    public ServiceProviderMini ServiceProvider {
        get { return serviceProvider; }
        set { serviceProvider = value; }
    }

    public MailData MailData {
        get { return mailData; }
        set { mailData = value; }
    }

    public string Text {
        get { return text; }
        set { text = value; }
    }

    public bool PrintOnTransmit {
        get { return printOnTransmit; }
        set { printOnTransmit = value; }
    }

    public bool TransmitByDistressButton {
        get { return transmitByDistressButton; }
        set { transmitByDistressButton = value; }
    }

    public bool IsUrgent {
        get { return isUrgent; }
        set { isUrgent = value; }
    }

    /// <summary>
    /// DateTime is a value type, so an unset TransmitTime reads as DateTime.MinValue rather than
    /// null.
    /// </summary>
    public DateTime TransmitTime {
        get { return transmitTime; }
        set { transmitTime = value; }
    }

    public BrasavioPriority Priority {
        get { return priority; }
        set { priority = value; }
    }

    #endregion
}
