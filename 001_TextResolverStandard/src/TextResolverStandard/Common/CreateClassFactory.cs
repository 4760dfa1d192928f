/*
 * Builds objects and finds types by reflection. CreateTypeObject calls the constructor of a given
 * Type that matches the arguments and casts the result. GetAllSubclass lists every type in the
 * loaded assemblies whose interfaces include TParent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TextResolverStandard.Common
{
    public class CreateClassFactory
    {
        public static TResult CreateTypeObject<TInput, TResult>(Type t, TInput input)
        {
            // The type needs a public constructor whose only parameter is exactly TInput;
            // otherwise cons is null and Invoke fails.
            ConstructorInfo cons = t.GetConstructor(new[] { typeof(TInput) });
            object[] param = new object[] { input };
            return (TResult)cons.Invoke(param);
        }

        public static TResult CreateTypeObject<TResult>(Type t)
        {
            ConstructorInfo cons = t.GetConstructor(new Type[0]);
            object[] param = new object[0];
            return (TResult)cons.Invoke(param);
        }

        public static List<Type> GetAllSubclass<TParent>()
        {
            var q = from t in AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                    where t.GetInterfaces().Contains(typeof(TParent))
                    select t;
            // Types are ordered by name length only, longest first; types of equal length keep the
            // order in which the assemblies returned them.
            return q.OrderByDescending(o => o.Name.Length).ToList();
        }
    }
}
