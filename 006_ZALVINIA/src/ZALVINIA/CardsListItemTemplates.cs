namespace ZALVINIA
{
    /// <summary>
    /// A card with icon, name and chevron (placemarks, amenities): the sponsor card, whose
    /// chevron shows unless the item says it has no detail.
    /// </summary>
    public class CardsListItemTemplateZALVINIA : CardsListItemTemplateZALVINIASponsor
    {
    }

    /// <summary>
    /// A card with name and icon but no chevron (event info): the social buzz card.
    /// </summary>
    public class CardsListItemTemplateZALVINIANoChevron : CardsListItemTemplateSocial
    {
    }
}
