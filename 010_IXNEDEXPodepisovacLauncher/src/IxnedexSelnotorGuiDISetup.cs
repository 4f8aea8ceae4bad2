/*
 * Two registration steps for the desktop GUI. The first wires the row-with-status grid styling
 * chain (colorizer, font chooser, printer, styler and icon provider) and the KategorieTypuStroju
 * tree browser helpers. The second adds image format and size detection, certificate UI services,
 * PostSignum timestamps, AuthState, PDF connection and attachment handling, and current-time
 * providers. Every service is a singleton except the generic time adapter.
 */
using IXNEDEX.Selnotor.GUI.Certifikaty.UIServices;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju;
using IXNEDEX.Selnotor.Client.Auth;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Selnotor.Certificates.Timestamps.PostSignum.API;
using Selnotor.Certificates.Timestamps.PostSignum;
using Selnotor.Core.Utils.CurrentDateTime;
using Selnotor.Images.Shared.DefaultImplementations;
using Selnotor.Images.Shared.Interfaces;
using Selnotor.Images.Windows.GDI;
using Selnotor.Images.Windows.GDI.Helpers.Interfaces;
using Selnotor.Images.Windows.GDI.Helpers.Mappers;
using Selnotor.Pdf.Manipulation;
using WinForms.GridHelpers.RowWithStatus;
using WinForms.ImageHelpers;

namespace IXNEDEX.Podepisovac.Launcher;

public static class IxnedexSelnotorGuiDISetup
{
    public static IServiceCollection AddIxnedexSelnotorGUI(this IServiceCollection services, IConfiguration config)
    {
        services.AddSingleton<KategorieTypuStrojeTreeBrowserModelMapper>();
        services.AddSingleton<KategorieTypuStrojuTreeBrowserUCHelper>();

        services.AddSingleton<IRowWithStatusColorizer, SkinAwareRowStatusColorizer>();
        services.AddSingleton<IRowWithStatusFontChooser, RowWithStyleFontChooser>();
        services.AddSingleton<IRowWithStatusPrinter, RowWithStatusPrinter>();
        services.AddSingleton<IRowWithStatusStyler, RowWithStatusStyler>();
        // BrightnessPercent is a static property, so this assignment takes effect for the
        // colorizer across the whole process during registration. That happens before the provider
        // is built and before any instance exists.
        SkinAwareRowStatusColorizer.BrightnessPercent = 85;
        services.AddSingleton<IRowWithStatusIconProvider, RowWithStatusIconProvider>();

        return services;
    }

    public static IServiceCollection AddIxnedexSelnotorUIServices(this IServiceCollection services, IConfiguration config)
    {
        services.AddSingleton<ImagePicker>();
        services.AddSingleton<WindowsImageFormatMapper>();
        services.AddSingleton<IImageFormatDetector, ImageFormatDetector>();
        services.AddSingleton<IWindowsImageSizeDetector, WindowsImageSizeDetector>();

        services.AddSingleton<CertificateSignedPagePdfUIService>();
        services.AddSingleton<ExtractAutorizaceCkaitUIService>();

        services.AddSingleton<IPostSignumTimestampService, PostSignumTimestampService>();
        services.AddSingleton<AuthState>();

        // The global:: prefix is needed here: inside IXNEDEX.Podepisovac.Launcher, a bare Selnotor
        // would first bind to the IXNEDEX.Selnotor namespace instead of the root Selnotor library.
        services.AddSingleton<global::Selnotor.Pdf.Manipulation.API.Services.IPdfConnector, PdfConnector>();
        services.AddSingleton<global::Selnotor.Pdf.Manipulation.API.Services.IPdfAttachmentsProcessor, PdfAttachmentsProcessor>();

        services.AddSingleton<ICurrentDateTimeProvider, CurrentDateTimeProvider>();
        // This is an open generic registration. Resolving ICurrentDateTimeProvider<T> for any T
        // yields a new CurrentDateTimeProviderAdapter<T> each time.
        services.AddTransient(typeof(ICurrentDateTimeProvider<>), typeof(CurrentDateTimeProviderAdapter<>));
        
        return services;
    }
}
