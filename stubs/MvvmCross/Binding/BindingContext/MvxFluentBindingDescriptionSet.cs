// Stand-in for MvvmCross (MvvmCross.Binding.BindingContext): fluent binding sets,
// set.Bind(target).For(v => v.X).To(vm => vm.A.B); set.Apply().
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.SourceSteps;

namespace MvvmCross.Binding.BindingContext
{
    public class MvxFluentBindingDescriptionSet<TOwner, TSource> where TOwner : class, IMvxBindingContextOwner
    {
        private readonly TOwner owner;
        private readonly List<IMvxApplicable> descriptions = new List<IMvxApplicable>();

        public MvxFluentBindingDescriptionSet(TOwner owner) => this.owner = owner;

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

        public MvxFluentBindingDescription(TTarget target) => this.target = target;

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            description.TargetName = PathOf(targetProperty);
            return this;
        }

        /// <summary>
        /// Only the member path is kept; fluent options such as MvvmCross's WithConversion or
        /// TwoWay are absent.
        /// </summary>
        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            sourcePath = PathOf(sourceProperty);
            return this;
        }

        public void Apply(IMvxBindingContext context)
        {
            description.Source = new MvxPathSourceStep(sourcePath);
            // If For was never called, TargetName stays null here and Bind finds no target
            // binding; MvvmCross falls back to the target type's default binding property.
            context.Bind(target, description);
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
