/*
 * Holds the state of a label host for choosing a service provider. It has a provider list box, a
 * text field, a service-type page, two labels, a button, eleven menu pages and one clickable
 * element. Only the selected page is wrapped in a property that goes through Replace, so every
 * other field is written directly.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using FunkCommon.Brasavio;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic;
using System;

sealed class ServiceProviderPanel : LabelHost
{
    private readonly TaskController container;
    /// <summary>
    /// Starts as ServiceProvider.TestTypes for every new panel, before any selection is made.
    /// </summary>
    private ServiceProvider sspp = ServiceProvider.TestTypes;
    /// <summary>
    /// Kept apart from sspp and from the list box, so these three can hold different providers.
    /// </summary>
    private ServiceProvider selectedServiceProvider;
    private ListBoxElement<ServiceProvider> serviceProvider;
    private TextBoxElement FmnTextField;
    private PageElement ServiceTypeList;
    private LabelElement selectedServiceLabel;
    private LabelElement serviceTypeLabel;
    private MenuPage selectedPage;
    private ButtonElement button;
    /// <summary>
    /// Eleven numbered page fields, and SelectedPage holds whichever one is current.
    /// </summary>
    private MenuPage menuPage1;
    private MenuPage menuPage2;
    private MenuPage menuPage3;
    private MenuPage menuPage4;
    private MenuPage menuPage5;
    private MenuPage menuPage6;
    private MenuPage menuPage7;
    private MenuPage menuPage8;
    private MenuPage menuPage9;
    private MenuPage menuPage10;
    private MenuPage menuPage11;
    private ClickableElement clickable;

    private MenuPage SelectedPage { get => selectedPage; set => this.Replace(ref selectedPage, value); }
}
