/*
 * Pairs two values with value equality, so pairs with equal components compare equal through
 * Equals, == and as hash-set or dictionary keys.
 */
using System;

namespace Solmelix.STA
{
    public class Tupel<T, U> : IEquatable<Tupel<T, U>>
    {
        public T Value1 { get; set; }
        public U Value2 { get; set; }

        public Tupel(T value1, U value2)
        {
            Value1 = value1;
            Value2 = value2;
        }

        public bool Equals(Tupel<T, U> other)
        {
            // Both components have public setters, so a pair must not be changed while used as a
            // key, since its hash would change.
            if (ReferenceEquals(other, null))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return Equals(other.Value1, Value1) && Equals(other.Value2, Value2);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // The type must match exactly, so an instance of a derived class never equals a plain
            // Tupel here.
            if (obj.GetType() != typeof(Tupel<T, U>))
                return false;

            return Equals((Tupel<T, U>)obj);
        }

        public override int GetHashCode()
        {
            // Multiplying the first hash by 397 before the XOR keeps swapped pairs apart: (1, 2)
            // gives 397 ^ 2 = 399, while (2, 1) gives 794 ^ 1 = 795; a null component adds 0.
            return (Value1 != null ? Value1.GetHashCode() : 0) * 397 ^ (Value2 != null ? Value2.GetHashCode() : 0);
        }

        public static bool operator ==(Tupel<T, U> left, Tupel<T, U> right)
        {
            // The static object.Equals returns true for two null pairs, false if only one is null,
            // and otherwise calls the override.
            return Equals(left, right);
        }

        public static bool operator !=(Tupel<T, U> left, Tupel<T, U> right)
        {
            return !Equals(left, right);
        }
    }
}
