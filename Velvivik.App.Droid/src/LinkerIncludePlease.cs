/*
 * Holds methods whose bodies only touch framework members and discard every result: console writes
 * and colours, an async JSON read of DroneInfo, SeekBar properties and a progress handler, and
 * calendar constructors. The methods do not depend on one another and need no call order. The
 * references themselves are what matters, as the comment on the calendar method says for that
 * group.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Threading;
using Android.Widget;
using Velvivik.Protocol;

namespace Velvivik.App.Droid;

public class LinkerIncludePlease
{
    public void Include(ConsoleColor color)
    {
        Console.Write(string.Empty);
        Console.WriteLine(string.Empty);
        // The parameter is overwritten by reading the getter, so whatever value the caller passes
        // is never used.
        color = Console.ForegroundColor;
        
        // Each assignment replaces the one before it, so a call would leave the console colour
        // DarkGray.
        Console.ForegroundColor = ConsoleColor.Red;
        Console.ForegroundColor = ConsoleColor.Yellow;
        Console.ForegroundColor = ConsoleColor.Magenta;
        Console.ForegroundColor = ConsoleColor.White;
        Console.ForegroundColor = ConsoleColor.Gray;
        Console.ForegroundColor = ConsoleColor.DarkGray;
    }

    public void Include()
    {
        // The returned task is discarded without being awaited, so nothing observes its outcome.
        _ = JsonSerializer.DeserializeAsync<DroneInfo>(new MemoryStream(), new JsonSerializerOptions(), CancellationToken.None);
    }

    public void Include(SeekBar seekBar)
    {
        seekBar.Progress = 0;
        seekBar.Min = 0;
        seekBar.Max = 0;
        seekBar.Visibility = Android.Views.ViewStates.Visible;
        // The empty lambda subscribes a handler that does nothing when progress changes.
        seekBar.ProgressChanged += (o, e) => { };
    }

    //    This method doesn't need to be called, it's just to make sure the linker doesn't remove localization-related methods from the final binary.
    public void PreventLinkerFromStrippingCommonLocalizationReferences()
    {
        _ = new ChineseLunisolarCalendar();
        _ = new GregorianCalendar();
        _ = new HebrewCalendar();
        _ = new HijriCalendar();
        _ = new JapaneseCalendar();
        _ = new JapaneseLunisolarCalendar();
        _ = new JulianCalendar();
        _ = new KoreanCalendar();
        _ = new KoreanLunisolarCalendar();
        _ = new PersianCalendar();
        _ = new TaiwanCalendar();
        _ = new TaiwanLunisolarCalendar();
        _ = new ThaiBuddhistCalendar();
        _ = new UmAlQuraCalendar();
    }
}
