/*
 * Maps a sequence to a new list; ToList runs the mapper on every item at once rather than on later
 * enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Mapping
{
    public static class MappingExtensions
    {
        public static List<TOutput> MapAll<TInput, TOutput>( 
            this IEnumerable<TInput> data,           
            Func<TInput, TOutput> mapper)
        {
            return data.Select(item => mapper(item)).ToList();
        }
    }
}
