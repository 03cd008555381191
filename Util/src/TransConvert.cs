/*
 * Builds, once per source and target type pair, a compiled delegate that creates a new target
 * object and fills its writable properties from same-named source properties. The static
 * constructor stores the delegate from GetMap in Trans; GetMap wraps the member-initialisation
 * tree from GetExpression into a lambda and compiles it. GetExpression binds properties of
 * identical type directly and recursively builds nested objects when both sides are differing
 * class types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Util
{
    /// <summary>
    /// 使用lambda表达式实现高性能转换类
    /// </summary>
    public static class TransConvert<TSource, TTarget> where TSource : class where TTarget : class
    {
        /// <summary>
        /// Assigned in the static constructor; each call Trans(source) returns a fresh TTarget.
        /// </summary>
        public static readonly Func<TSource, TTarget> Trans;

        static TransConvert()
        {
            if (Trans == null)
            {
                Trans = GetMap();
            }
        }

        /// <summary>
        /// 获取映射
        /// </summary>
        /// <returns></returns>
        private static Func<TSource, TTarget> GetMap()
        {
            Type sourceType = typeof(TSource);
            Type targetType = typeof(TTarget);
            ParameterExpression parameterExpression = Expression.Parameter(sourceType, "p");
            MemberInitExpression memberInitExpression = GetExpression(parameterExpression, sourceType, targetType);
            Expression<Func<TSource, TTarget>> lambda = Expression.Lambda<Func<TSource, TTarget>>(memberInitExpression, new ParameterExpression[] { parameterExpression });
            return lambda.Compile();
        }
        /// <summary>
        /// 获取表达式树
        /// </summary>
        /// <param name="parameterExpression"></param>
        /// <param name="sourceType"></param>
        /// <param name="targetType"></param>
        /// <returns></returns>
        private static MemberInitExpression GetExpression(Expression parameterExpression, Type sourceType, Type targetType)
        {
            List<MemberBinding> memberBindingList = new List<MemberBinding>();
            // Only writable target properties of a public type are considered; a name with no
            // readable, public-typed source property stays at the target's default.
            foreach (var item in targetType.GetProperties().Where(x => x.PropertyType.IsPublic && x.CanWrite))
            {
                PropertyInfo sourceItem = sourceType.GetProperty(item.Name);
                if (sourceItem == null || !sourceItem.CanRead || sourceItem.PropertyType.IsNotPublic)
                {
                    continue;
                }
                MemberExpression memberExpression = Expression.Property(parameterExpression, sourceItem);
                // Differing class types, for example a source Address of type A and a target
                // Address of type B, become new B { ... } filled from p.Address; a null nested
                // source value makes the delegate throw NullReferenceException. The targetType
                // check keeps a property of the target's own type from recursing.
                if (item.PropertyType.IsClass == true && sourceItem.PropertyType.IsClass == true && item.PropertyType != sourceItem.PropertyType&&item.PropertyType!=targetType)
                {
                    //递归获取
                    MemberInitExpression memberInitExpression = GetExpression(memberExpression, sourceItem.PropertyType, item.PropertyType);
                    memberBindingList.Add(Expression.Bind(item, memberInitExpression));
                    continue;
                }
                // Any remaining mismatch, such as int against int?, is skipped rather than
                // converted.
                if (item.PropertyType != sourceItem.PropertyType)
                {
                    continue;
                }
                memberBindingList.Add(Expression.Bind(item, memberExpression));
            }
            // Expression.New needs a parameterless constructor on the target type.
            return Expression.MemberInit(Expression.New(targetType), memberBindingList);
        }
    }
}
