// Stand-in for MvvmCross (MvvmCross.Binding.BindingContext): fluent binding sets,
// set.Bind(target).For(v => v.X).To(vm => vm.A.B).WithConversion("Name").TwoWay(); set.Apply().
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.SourceSteps;
using MvvmCross.Converters;

namespace MvvmCross.Binding.BindingContext
{
    public class MvxFluentBindingDescriptionSet<TOwner, TSource> where TOwner : class, IMvxBindingContextOwner
    {
        private readonly TOwner owner;
        private readonly List<IMvxApplicable> descriptions = new List<IMvxApplicable>();

        public MvxFluentBindingDescriptionSet(TOwner owner) => this.owner = owner;

        public MvxFluentBindingDescription<TOwner, TSource> Bind() => Bind(owner);

        public MvxFluentBindingDescription<TTarget, TSource> Bind<TTarget>(TTarget target) where TTarget : class
        {
            var description = new MvxFluentBindingDescription<TTarget, TSource>(target);
            descriptions.Add(description);
            return description;
        }

        public void Apply()
        {
            descriptions.ForEach(d => d.Apply(owner.BindingContext));
            descriptions.Clear();
        }
    }

    public interface IMvxApplicable
    {
        void Apply(IMvxBindingContext context);
    }

    public class MvxFluentBindingDescription<TTarget, TSource> : IMvxApplicable where TTarget : class
    {
        private readonly TTarget target;
        private readonly MvxBindingDescription description = new MvxBindingDescription();
        private string sourcePath = "";
        private object converter;
        private object converterParameter;

        public MvxFluentBindingDescription(TTarget target) => this.target = target;

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetName) { description.TargetName = targetName; return this; }
        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty) => For(PathOf(targetProperty));
        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePropertyPath) { sourcePath = sourcePropertyPath; return this; }
        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty) => To(PathOf(sourceProperty));

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(string converterName, object converterParameter = null)
            => Conversion(converterName, converterParameter);

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
            => Conversion(converter, converterParameter);

        public MvxFluentBindingDescription<TTarget, TSource> WithFallback(object fallback) { description.FallbackValue = fallback; return this; }
        public MvxFluentBindingDescription<TTarget, TSource> Mode(MvxBindingMode mode) { description.Mode = mode; return this; }
        public MvxFluentBindingDescription<TTarget, TSource> OneWay() => Mode(MvxBindingMode.OneWay);
        public MvxFluentBindingDescription<TTarget, TSource> TwoWay() => Mode(MvxBindingMode.TwoWay);
        public MvxFluentBindingDescription<TTarget, TSource> OneTime() => Mode(MvxBindingMode.OneTime);
        public MvxFluentBindingDescription<TTarget, TSource> OneWayToSource() => Mode(MvxBindingMode.OneWayToSource);

        public void Apply(IMvxBindingContext context)
        {
            description.Source = new MvxPathSourceStep(sourcePath);
            if (converter != null)
                description.Source = new MvxConverterSourceStep(description.Source,
                    converter as IMvxValueConverter ?? MvxBinder.FindConverter((string)converter), converterParameter);
            context.Bind(target, description);
        }

        private MvxFluentBindingDescription<TTarget, TSource> Conversion(object converter, object parameter)
        {
            this.converter = converter;
            converterParameter = parameter;
            return this;
        }

        private static string PathOf(LambdaExpression expression)
        {
            var names = new List<string>();
            var body = expression.Body is UnaryExpression unary ? unary.Operand : expression.Body;
            for (; body is MemberExpression member; body = member.Expression)
                names.Insert(0, member.Member.Name);
            return string.Join(".", names);
        }
    }
}
