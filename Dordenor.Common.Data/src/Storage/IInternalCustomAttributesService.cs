namespace Dordenor.Common.Data.Storage
{
	using System.Collections.Generic;
	using System.Linq;

	using Dordenor.Common.Data;
	using Dordenor.Common.Data.Contracts.Storage;
	using Dordenor.Common.Data.Messages;

	/// <summary>
	/// Service for reading, writing and caching custom attribute values of entities.
	/// </summary>
	public interface IInternalCustomAttributesService
	{
		/// <summary>
		/// Metadata za custom atribute odredjenog entiteta (npr. за атрибуте дефинисане за Product entitet)
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns></returns>
		List<CustomAttributeMetadata> GetCustomAttributesMetadata<T>()
			where T : Entity;

		/// <summary>
		/// Vraca listu custom attributa za date entitete
		/// </summary>
		/// <typeparam name="T">Tip entiteta kome pripadaju dati atributi</typeparam>
		/// <param name="entitiesIds">Id-jevi entiteta za koje se traze atributi</param>
		/// <param name="userAccessLevel">Opciono pravo pristupa koje moraju imati attributi da bi se vratili</param>
		/// <param name="adminAccessLevel">Opciono pravo pristupa za administratore koje moraju imati attributi da bi se vratili</param>
		/// <returns></returns>
		ILookup<int, KeyValuePair<string, object>> GetCustomAttributesForEntities<T>(List<int> entitiesIds, AccessLevel? userAccessLevel = null, AccessLevel? adminAccessLevel = null)
			where T : Entity;

		/// <summary>
		/// Variant filtering by visibility alone; includeHidden decides whether Hidden attributes
		/// are returned.
		/// </summary>
		ILookup<int, KeyValuePair<string, object>> GetCustomAttributesForEntities<T>(List<int> entitiesIds, bool includeHidden)
			where T : Entity;

		/// <summary>
		/// Setuje vrednost datih custom attributa za dati entitet
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="entityId"></param>
		/// <param name="attributes"></param>
		/// <returns></returns>
		SetCustomAttributesResponse SetCustomAttributes<T>(int entityId, Dictionary<string, object> attributes, bool isAdmin)
			where T : Entity;

		/// <summary>
		/// Drops the cached attributes of one entity so the next read fetches fresh values.
		/// </summary>
		void ClearCache<T>(int entityId)
			where T : Entity;
	}
}
