namespace ZenteLor.Physics
{
    public static class PhysicsExtensionMethods
    {
        /// <summary>
        /// Divide a measure by a value
        /// </summary>
        /// <param name="measure">The measure</param>
        /// <param name="denominator">A value diffrent than 0</param>
        /// <returns>A new measure, using measure unit and type</returns>
        public static TMeasure DivideBy<TMeasure>( this TMeasure measure, double denominator ) where TMeasure : Measure
        {
            if ( measure == null )
                return null;

            // The result is rebuilt from the base-unit value through Measure.Create with the
            // runtime type, so a subclass instance keeps its type.
            return (TMeasure)Measure.Create( measure.Get() / denominator, measure.GetType() );
        }

        public static TMeasure DivideBy<TMeasure>( this TMeasure measure, double? denominator ) where TMeasure : Measure
        {
            // A missing denominator gives null even if the measure is not null.
            if (!denominator.HasValue)
                return null;

            return measure.DivideBy(denominator.Value);
        }

        /// <summary>
        ///Multiply a measure by a value
        /// </summary>
        /// <param name="measure">The measure</param>
        /// <param name="factor">A value</param>
        /// <returns>A new measure, using measure unit and type</returns>
        public static TMeasure MultiplyBy<TMeasure>( this TMeasure measure, double factor ) where TMeasure : Measure
        {
            if ( measure == null )
                return null;

            return (TMeasure)Measure.Create( measure.Get() * factor, measure.GetType() );
        }

        public static TMeasure MultiplyBy<TMeasure>( this TMeasure measure, double? factor ) where TMeasure : Measure
        {
            if (!factor.HasValue)
                return null;

            return measure.MultiplyBy(factor.Value);
        }

        /// <summary>
        /// Subtract 2 measures
        /// </summary>
        /// <param name="measure1">The measure to subtract from</param>
        /// <param name="measure2">The measure to subtract</param>
        /// <returns>A new measure, using measure1 unit and type</returns>
        public static TMeasure Subtract<TMeasure>(this TMeasure measure1, TMeasure measure2 ) where TMeasure : Measure
        {
            if ( measure1 == null && measure2 == null )
                return null;
            // A null left operand is treated as zero, so the result is the negated right operand.
            if ( measure1 == null ) // by algebra rule : 0 - measure2 = -measure2
                return measure2.MultiplyBy( -1 );
            if ( measure2 == null ) // by algebra rule : measure1 - 0 = measure1
                return measure1;

            return (TMeasure)Measure.Create( measure1.Get() - measure2.Get(), measure1.GetType() );
        }

        /// <summary>
        /// Add 2 measures
        /// </summary>
        /// <param name="measure1">The first measure</param>
        /// <param name="measure2">The last measure</param>
        /// <returns>A new measure, using measure1 unit and type</returns>
        public static TMeasure Add<TMeasure>( this TMeasure measure1, TMeasure measure2 ) where TMeasure : Measure
        {
            if ( measure1 == null && measure2 == null )
                return null;
            // Null acts as zero, so the other operand comes back unchanged and not copied.
            if ( measure1 == null )
                return measure2;
            if ( measure2 == null )
                return measure1;

            return (TMeasure)Measure.Create( measure1.Get() + measure2.Get(), measure1.GetType() );
        }

        /// <summary>
        /// Get the smallest of the 2 based on CompareTo.
        /// </summary>
        /// <typeparam name="T">Type of the measures</typeparam>
        /// <param name="left">First measure</param>
        /// <param name="right">Last measure</param>
        /// <returns>The smallest measure</returns>
        public static T Min<T>( T left, T right ) where T : Measure
        {
            // If either side is null the result is null rather than the other value.
            if ( left == null || right == null )
                return default(T);
            return left.CompareTo( right ) > 0 ? right : left;
        }

        /// <summary>
        /// Get the larger of the 2 based on CompareTo
        /// </summary>
        /// <typeparam name="T">Type of the measures</typeparam>
        /// <param name="left">First measure</param>
        /// <param name="right">Last measure</param>
        /// <returns>The larger measure</returns>
        public static T Max<T>( T left, T right ) where T : Measure
        {
            if ( left == null || right == null )
                return default(T);
            // On equal values the left operand is returned.
            return left.CompareTo( right ) < 0 ? right : left;
        }
    }
}
