/*
 * Declares generic data operations over a source entity type. Results are mapped to a destination
 * type the caller picks, and rows can be deleted by key values, by a list of key sets or by a
 * predicate.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SCM.WebWork.Service.IService
{
    public interface IBaseDataService<TSource>
    {
        List<TDestination> GetQueryModeList<TDestination>(SearchParameters searchParameters);
        /// <summary>
        /// Key values come in as a params array so that composite keys can be passed, one element
        /// per key part.
        /// </summary>
        TDestination GetEditModel<TDestination>(params object[] keyValue);
        void SaveModel<TDestination>(TDestination model, params object[] keyValue);
        void Delete(params object[] keyValue);
        void Delete(List<object[]> keyValues);
        void Delete(Expression<Func<TSource, bool>> exp);
    }
}
