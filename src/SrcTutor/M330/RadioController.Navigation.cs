using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FunkCommon.Renbelix;
using M330.Display;
using M330.Gui;
using M330.Logic;
namespace M330;

/// <summary>
/// Navigation zwischen den Seiten, Tasten und Rufweiterleitung des M330 (zweiter Teil des RadioController).
/// </summary>
internal sealed partial class RadioController
{
    public RadioController(IRadioPanel panel, M330Einstellungen settings)
    {
        _sendeController = panel;
        _settings = settings ?? new M330Einstellungen();
        _parametersDictionary = new Dictionary<string, object>();
        _empfangsController = new RadioState(this, null);
        _sprechfunkZone = this;
        _distressController = new SoundManager(this, panel as Control, null);
        _renbelixStateDictionary[typeof(MainPage)] = new MainPage { Page = new MainRadioPage() };
    }

    private void SetState(PageBase2 page)
    {
        lock (_lock)
        {
            _currentState?.Deactivate();
            _currentState = page;
            _currentState?.Activate();
        }
    }

    private PageBase2 GetPage(Type pageType)
    {
        PageBase2 page;
        if (!_renbelixStateDictionary.TryGetValue(pageType, out page))
        {
            page = (PageBase2)Activator.CreateInstance(pageType, true);
            _renbelixStateDictionary[pageType] = page;
        }
        return page;
    }

    public void Navigate<TPage>() where TPage : PageBase2
    {
        Navigate(typeof(TPage), null);
    }

    public void Navigate<TPage>(object context) where TPage : PageBase2
    {
        Navigate(typeof(TPage), context);
    }

    public void Navigate(Type pageType)
    {
        Navigate(pageType, null);
    }

    /// <summary>Wechselt zur Seite des Typs und übergibt ihr den Kontext; die bisherige Seite kommt in den Verlauf.</summary>
    public void Navigate(Type pageType, object context)
    {
        lock (_lock)
        {
            var page = GetPage(pageType);
            page.Attach(this, context);
            if (_currentState != null && _currentState != page)
                _recStateList.Add(_currentState.GetType());
            SetState(page);
        }
    }

    /// <summary>Zurück zur vorigen Seite (mit ihrem Kontext).</summary>
    public void GoBack()
    {
        lock (_lock)
        {
            if (_recStateList.Count == 0)
            {
                GoHome();
                return;
            }
            var pageType = _recStateList[_recStateList.Count - 1];
            _recStateList.RemoveAt(_recStateList.Count - 1);
            var page = GetPage(pageType);
            page.Attach(this, page.Context);
            SetState(page);
        }
    }

    public void Refresh()
    {
        _currentState?.Refresh();
    }

    /// <summary>Zur Hauptseite; der Verlauf wird geleert.</summary>
    public void GoHome()
    {
        lock (_lock)
        {
            _recStateList.Clear();
            var page = GetPage(typeof(MainPage));
            page.Attach(this, null);
            SetState(page);
        }
    }

    /// <summary>Gibt eine Taste (ActionM330) an die aktive Seite weiter; true, wenn die Seite sie behandelt hat.</summary>
    public bool HandleKey(int keyCode, bool pressed)
    {
        var page = _currentState;
        if (page == null || !pressed)
            return false;
        bool handled;
        Aufgaben.AufgabenWarteEreignisEventArgs waitEvent = null;
        page.HandleAction((ActionM330)keyCode, out handled, ref waitEvent);
        if (waitEvent != null)
            _sendeController?.WerfeAufgabenWarteEreignis(waitEvent);
        return handled;
    }

    /// <summary>Ein Softkey der aktiven Displayseite: als SoftKeyN_Down an die Seite.</summary>
    public bool HandleKey(DSoftKey softKey)
    {
        var display = _currentState?.DisplayPage as SoftKeyPage2;
        if (display == null)
            return false;
        var index = 0;
        foreach (DSoftKey key in display.SoftKeys)
        {
            if (key == softKey)
                return HandleKey((int)ActionM330.SoftKey1_Down + 2 * index, true);
            index++;
        }
        return false;
    }

    public FunkCommon.Renbelix.eDistressNature GetDistressNature()
    {
        return _aktuelleDistressArt;
    }

    public void SetDistressNature(FunkCommon.Renbelix.eDistressNature nature)
    {
        _aktuelleDistressArt = nature;
        _aktuelleDistressZeit = DateTime.Now;
    }

    /// <summary>Grundzustand: kein Distress, Hauptseite.</summary>
    public void Reset()
    {
        _aktuelleDistressArt = default(FunkCommon.Renbelix.eDistressNature);
        _aktuelleDistressZeit = default(DateTime);
        _parametersDictionary.Clear();
        GoHome();
    }

    /// <summary>Sendet einen RENBELIX-Ruf über SendData; der Zustand ist währenddessen aktiv.</summary>
    public void RouteCall(RenbelixCall call, SharedState state, Action completed)
    {
        if (state != null) state.IsActive = true;
        try
        {
            _dataSent?.Invoke(this, call);
        }
        finally
        {
            if (state != null) state.IsActive = false;
        }
        completed?.Invoke();
    }
}
