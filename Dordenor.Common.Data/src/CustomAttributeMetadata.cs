namespace Dordenor.Common.Data
{
	using System;
	using System.Collections.Generic;

	using Dordenor.Common.Data.Storage;

	/// <summary>
	/// Metadata informacije za custom attribut
	/// Sadrzi sve informacije potrebne da bi se odredjeni attribute prikazao na GUI-ju
	/// </summary>
	public class CustomAttributeMetadata
	{
		/// <summary>
		/// Defaults: admins may edit, users may only read, shown as a plain input.
		/// </summary>
		public CustomAttributeMetadata()
		{
			this.AdministrativeAccess = AccessLevel.Editable;
			this.UserAccess = AccessLevel.ReadOnly;
			this.EditorType = EditorType.Input;
		}

		/// <summary>
		/// Naziv datog atributa
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Resourc koji sadrzi opis datog atributa na svim jezicima
		/// </summary>
		public string DescriptionKey { get; set; }

		/// <summary>
		/// Tip atributa
		/// </summary>
		public Type Type { get; set; }

		/// <summary>
		/// Tip entiteta kome atribut pripada (npr Product)
		/// </summary>
		public Type StoringEntityType { get; set; }

		/// <summary>
		/// Opcije sa kojima je dozvoljeno popuniti dati string atribut
		/// </summary>
		public List<CustomAttributeOption> Options { get; set; }

		/// <summary>
		/// Prava pritupa za administratore
		/// </summary>
		public AccessLevel AdministrativeAccess { get; set; }

		/// <summary>
		/// Prava pritupa za obicne posetioce
		/// </summary>
		public AccessLevel UserAccess { get; set; }

		/// <summary>
		/// Tip editora
		/// </summary>
		public EditorType EditorType { get; set; }

		/// <summary>
		/// Naziv sekcije, za grupisanje vise atributа unutar jedne sekcije
		/// (npr da se atributi koji odredjuju dimanzije objedine unutar iste sekcije) 
		/// </summary>
		public string Section { get; set; }

		/// <summary>
		/// Nazivj drugog ILI treceg atributa koji mora da postoji i da 
		/// ima datu vrednost da bi trenutni atribut bio izmenjiv
		/// </summary>
		public string EnablingAttributeName { get; set; }

		/// <summary>
		/// Vrednost atribut koji mora data atribut da sadrzi bi trenutni atribute bio izmenjiv
		/// </summary>
		public object EnablingAttributeValue { get; set; }
	}
}
