using System;

namespace DorreDor.UserInterface.Controls
{
    /// <summary>
    /// The reports offered by the analysis section
    /// </summary>
    public enum ChartType
    {
        /// <summary>
        /// The number of appointments over a period of time
        /// </summary>
        AppointmentTrend,
        /// <summary>
        /// The frequency of each appointment type
        /// </summary>
        AppointmentTypeFrequency,
        /// <summary>
        /// The revenue from each appointment type
        /// </summary>
        AppointmentTypeRevenue,
        /// <summary>
        /// The number of new clients created over a period of time
        /// </summary>
        NewCustomerTrend,
        /// <summary>
        /// The number of appointments for each resource
        /// </summary>
        ResourceAppointments,
        /// <summary>
        /// The types of appointment each resource has carried out
        /// </summary>
        ResourceAppointmentTypesCount,
        /// <summary>
        /// The revenue of each resource by appointment type
        /// </summary>
        ResourceAppointmentTypesRevenue,
        /// <summary>
        /// The percentage of time each resource is utilised
        /// </summary>
        ResourceUtilisation,
        /// <summary>
        /// The revenue each resource has made
        /// </summary>
        ResourceRevenue,
        /// <summary>
        /// The revenue over a period of time
        /// </summary>
        RevenueTrend,
        /// <summary>
        /// The number of appointments booked by clients over a period of time
        /// </summary>
        ClientBookingFrequency,
        /// <summary>
        /// The number of clients grouped by a category value
        /// </summary>
        ClientCategoryAnalysis,
        /// <summary>
        /// The number of products sold grouped by a category value (a product report)
        /// </summary>
        ProductCategoryAnalysis,
        /// <summary>
        /// The percentage of time each room is utilised (a room report)
        /// </summary>
        RoomUtilisation,
        /// <summary>
        /// The number and revenue of visits over a period of time
        /// </summary>
        VisitTrend
    }
}
