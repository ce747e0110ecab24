/*
 * An attribute that records a member-type value and a Type passed to its constructor and hands
 * both back unchanged through read-only properties.
 */
using System;
using System.Diagnostics;

namespace System.Diagnostics.CodeAnalysis
{
    internal class DynamicDependencyAttribute : Attribute
    {
        [DebuggerNonUserCode]
        public DynamicDependencyAttribute(DynamicallyAccessedMemberTypes memberType, Type type)
        {
            // These fields are assigned only here and have no setters, so each instance keeps its
            // constructor values; a null type is stored as-is without a check.
            this.memberType = memberType;
            this.type = type;
        }

        [DebuggerNonUserCode]
        public System.Type Type
        {
            [DebuggerNonUserCode]
            get
            {
                return this.type;
            }
        }


        [DebuggerNonUserCode]
        public DynamicallyAccessedMemberTypes MemberType
        {
            [DebuggerNonUserCode]
            get
            {
                return this.memberType;
            }
        }


        private DynamicallyAccessedMemberTypes memberType;


        private Type type;
    }
}
