/*
 * Registers URL routes so that a path like /Calculator/Index/7/add/2 reaches
 * CalculatorController.Index with x=7, op=add and y=2.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace WebApplication4
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers are kept out of routing, so they are never sent to a
            // controller.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // Every segment has a default or is optional, so the bare root URL still reaches
            // Calculator Index, which then asks for the parameters.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{x}/{op}/{y}",
                defaults: new { controller = "Calculator", action = "Index", x = UrlParameter.Optional, op = UrlParameter.Optional, y = UrlParameter.Optional}
            );

        }
    }
}
