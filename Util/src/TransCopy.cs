/*
 * Copies property values from an existing source object onto an existing target object through a
 * compiled delegate cached per type pair. CreateCopier builds an expression block assigning each
 * readable public instance property of S to the writable T property of the same name. Copy looks
 * the delegate up by the two type names, building and storing it on the first call for that pair.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Util
{
    /// <summary>
    /// 使用lambda表达式实现高性能转换类
    /// </summary>

    public class TransCopy
    {

        //这个方法就是生成委托方法
        private static Action<S, T> CreateCopier<S, T>()
        {
            // 声明两个参数。
            ParameterExpression target = Expression.Parameter(typeof(T));
            // The lambda lists source before target, so the compiled Action takes its arguments in
            // the same from, to order as Copy.
            ParameterExpression source = Expression.Parameter(typeof(S));
            //属性访问器的可读性判断
            List<PropertyInfo> props = typeof(S).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(
                p => p.CanRead).ToList();
            //属性赋值器的可写性判断
            List<PropertyInfo> writableProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(
                p => p.CanWrite).ToList();
            // Matching is by name only; a same-named pair whose types cannot be assigned makes
            // Expression.Assign throw while the copier is built.
            bool hasWritableMatch(PropertyInfo x)

                => writableProps.Where(y => y.Name == x.Name).Count() > 0;
            BinaryExpression assign(PropertyInfo p)
                => Expression.Assign(
                    Expression.Property(
                        target
                        , p.Name)
                    , Expression.Property(
                        source
                        , p.Name));

            //以上两个的可读性判断与可写性判断是为了对应匹配属性访问器与属性赋值器
            // 第一步的作用是从属性访问器中筛选出有属性赋值器的属性访问器
            //与此同时，过滤掉属性访问器中不可读的
            IEnumerable<PropertyInfo> matchedProps =
                props.Where(hasWritableMatch);

            /* Expression.Block和Expression.Assign是表达式树的东西，
               Block会生成一连串动作
               (这个地方有点像数学 表达式可以有很多子表达式)，
               Expression.Assign 类似于赋值
            */
            var block = Expression.Block(
                matchedProps.Select(assign));

            //最终的表达式 指向block 即 更改target的属性
            return Expression.Lambda<Action<S, T>>(
                block
                , source
                , target
                ).Compile(); //获取委托
        }


        /// <summary>
        /// Keyed by the two type names; values are stored as object and cast back to Action&lt;S,
        /// T&gt; in Copy.
        /// </summary>
        private static ConcurrentDictionary<string, object> actions = new ConcurrentDictionary<string, object>();

        public static void Copy<S, T>(S from, T to)

        {
            // 在内存中缓存key 下次新来时直接用

            string key = string.Format("{0}_{1}", typeof(S), typeof(T));
            object cache;
            if (!actions.TryGetValue(key, out cache))
            {
                // If two threads miss at once, both build a copier and TryAdd keeps the first;
                // each caller still uses the one it built, which behaves the same.
                var action = CreateCopier<S, T>();
                //防止失败 
                actions.TryAdd(key, action);
                cache = action;

            }
            var m_action = (Action<S, T>)cache;
            m_action.Invoke(from, to);
        }



    }
}
