/*
 * Copies values from an object of one type into a new object of another by matching property names
 * case-insensitively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ObraTia.EasyCrm.Core.Fwk
{
    public class DataMapper
    {
        public static T1 Map<T0, T1>(T0 Dto) where T1 : new()
        {
            List<PropertyInfo> DtoProps = typeof(T0).GetProperties().ToList();

            List<PropertyInfo> EntityProps = typeof(T1).GetProperties().ToList();

            T1 entity = new T1();

            //assegna i valori delle proprietà ai corrispondenti campi delle entity
            foreach (PropertyInfo s in DtoProps)
            {
                foreach (PropertyInfo d in EntityProps)
                {
                    // The first case-insensitive match wins. Source properties with no match are
                    // skipped, and unmatched target properties keep their defaults. Example:
                    // Dto.CompanyName fills entity.companyName. Values are copied without
                    // conversion, so differing types make SetValue throw.
                    if (d.Name.ToLower().Equals(s.Name.ToLower()))
                    {
                        object value = Dto.GetType().GetProperty(s.Name).GetGetMethod().Invoke(Dto, null);
                        entity.GetType().GetProperty(d.Name).SetValue(entity, value, null);
                        break;
                    }
                }
            }
            return entity;
        }
    }
}
