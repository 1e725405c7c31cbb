// Stand-in for MvvmCross (MvvmCross.Binding.BindingContext): creates bindings on a context, from a description or
// from binding text as layouts write it: "DrawableId DepthMode, Converter=DepthModeToDrawable; Text DepthValue(Depth, 'm')".
// A Name(...) source is a converter (value, parameter) if one is registered under Name, else a combiner.
using System;
using System.Collections.Generic;
using System.Globalization;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Binding.Combiners;
using MvvmCross.Converters;

namespace MvvmCross.Binding.BindingContext
{
    public static class MvxBinder
    {
        private static readonly MvxTargetBindingFactoryRegistry defaultTargets = new MvxTargetBindingFactoryRegistry();

        public static MvxFluentBindingDescriptionSet<TOwner, TSource> CreateBindingSet<TOwner, TSource>(this TOwner owner)
            where TOwner : class, IMvxBindingContextOwner
            => new MvxFluentBindingDescriptionSet<TOwner, TSource>(owner);

        public static void Bind(this IMvxBindingContext context, object target, MvxBindingDescription description)
        {
            IMvxTargetBindingFactoryRegistry targets = null;
            if (Mvx.IoCProvider?.TryResolve(out targets) != true)
                targets = defaultTargets;
            if (!targets.TryCreateBinding(target, description.TargetName, out IMvxTargetBinding targetBinding))
                throw new InvalidOperationException($"No target binding for {description.TargetName} on {target?.GetType().Name}");
            context.RegisterBinding(new MvxFullBinding(targetBinding, description));
        }

        public static void BindFromText(this IMvxBindingContext context, object target, string bindingText)
        {
            foreach (var description in new Parser(bindingText).Parse())
                context.Bind(target, description);
        }

        /// <summary>
        /// A missing converter throws here; MvvmCross's parser logs the missing name and binds
        /// without a converter.
        /// </summary>
        public static IMvxValueConverter FindConverter(string name)
            => Mvx.IoCProvider.Resolve<IMvxValueConverterRegistry>().Find(name)
               ?? throw new InvalidOperationException($"No value converter named {name}");

        private class Parser
        {
            private readonly string text;
            private int at;

            public Parser(string text) => this.text = text;

            public IEnumerable<MvxBindingDescription> Parse()
            {
                var result = new List<MvxBindingDescription>();
                while (Skip() < text.Length)
                {
                    var description = new MvxBindingDescription { TargetName = Name() };
                    description.Source = Skip() < text.Length && text[at] != ',' && text[at] != ';' ? Source() : new MvxPathSourceStep("");
                    while (Next(','))
                    {
                        var key = Name();
                        Expect('=');
                        switch (key)
                        {
                            case "Converter": description.Source = new MvxConverterSourceStep(description.Source, FindConverter(Name()), null); break;
                            // ConverterParameter must come after Converter here, because it is set
                            // on the converter step already built and throws a cast error
                            // otherwise; MvvmCross accepts these keys in any order.
                            case "ConverterParameter": ((MvxConverterSourceStep)description.Source).Parameter = Value(); break;
                            case "FallbackValue": description.FallbackValue = Value(); break;
                            case "Mode": description.Mode = Enum.Parse<MvxBindingMode>(Name()); break;
                            // Only these four keys are read; MvvmCross's binding text also accepts
                            // others, such as CommandParameter.
                            default: throw new FormatException($"Unknown binding key {key} in \"{text}\"");
                        }
                    }
                    result.Add(description);
                    if (!Next(';') && Skip() < text.Length)
                        throw new FormatException($"Unexpected '{text[at]}' at {at} in \"{text}\"");
                }
                return result;
            }

            private IMvxSourceStep Source()
            {
                Skip();
                if (text[at] == '\'' || text[at] == '"' || char.IsDigit(text[at]) || text[at] == '-')
                    return new MvxLiteralSourceStep(Value());
                var name = Name();
                if (name == "true" || name == "false" || name == "null")
                    return new MvxLiteralSourceStep(name == "null" ? null : bool.Parse(name));
                if (!Next('('))
                    return new MvxPathSourceStep(name);
                var args = new List<IMvxSourceStep>();
                if (!Next(')'))
                {
                    do args.Add(Source()); while (Next(','));
                    Expect(')');
                }
                var converter = Mvx.IoCProvider?.Resolve<IMvxValueConverterRegistry>().Find(name);
                if (converter != null)
                    return new MvxConverterSourceStep(args[0], converter, args.Count > 1 ? args[1].GetValue() : null);
                var combiner = Mvx.IoCProvider?.Resolve<IMvxValueCombinerRegistry>().Find(name)
                               ?? throw new FormatException($"No converter or combiner named {name}");
                return new MvxCombinerSourceStep(combiner, args);
            }

            private object Value()
            {
                Skip();
                var quote = text[at];
                if (quote == '\'' || quote == '"')
                {
                    var end = text.IndexOf(quote, at + 1);
                    var literal = text.Substring(at + 1, end - at - 1);
                    at = end + 1;
                    return literal;
                }
                var word = Name();
                if (int.TryParse(word, NumberStyles.Integer, CultureInfo.InvariantCulture, out var integer))
                    return integer;
                if (double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                    return number;
                return bool.TryParse(word, out var flag) ? flag : word;
            }

            private string Name()
            {
                var start = Skip();
                while (at < text.Length && (char.IsLetterOrDigit(text[at]) || "_.-[]".IndexOf(text[at]) >= 0))
                    at++;
                return text.Substring(start, at - start);
            }

            private bool Next(char c)
            {
                if (Skip() >= text.Length || text[at] != c)
                    return false;
                at++;
                return true;
            }

            private void Expect(char c)
            {
                if (!Next(c))
                    throw new FormatException($"Expected '{c}' at {at} in \"{text}\"");
            }

            private int Skip()
            {
                while (at < text.Length && char.IsWhiteSpace(text[at]))
                    at++;
                return at;
            }
        }
    }
}
